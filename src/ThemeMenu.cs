/*
 * Draws five stacked buttons, one per selection step. Each button sets its StaticVar role flag and
 * clears the previous step's flag.
 */
using System;
using UnityEngine;

[Serializable]
public class ThemeMenu : MonoBehaviour
{
	public GUIStyle style;
	
	public void Start()
	{
	}
	
	public void Update()
	{
	}

	public void OnGUI()
	{
		// GUI.Button comes first in each condition, so every button is always drawn; the checks
		// after it only decide whether a click has any effect.
		if (GUI.Button(new Rect(20, 0, 120, 40), "Type d'émission", style) && StaticVar.used1==false)
		{
			StaticVar.role1=true;
		}
		// A step unlocks only once the previous step's index has left 9, its unset value, and only
		// while this step's used flag is still false.
		if (GUI.Button(new Rect(20, Screen.height/5, 120, 40), "Genre", style) && StaticVar.indexRole1!=9 && StaticVar.used2==false)
		{
		    StaticVar.role2=true;
			StaticVar.role1=false;
		}
		if (GUI.Button(new Rect(20, Screen.height*2/5, 120, 40), "Acteurs", style) && StaticVar.indexRole2!=9 && StaticVar.used3==false)
		{
			StaticVar.role3=true;
			StaticVar.role2=false;
		}
		if (GUI.Button(new Rect(20, Screen.height*3/5, 120, 40), "Lieu", style) && StaticVar.indexRole3!=9 && StaticVar.used4==false)
		{
		    StaticVar.role4=true;
		    StaticVar.role3=false;
		}
		if (GUI.Button(new Rect(20, Screen.height*4/5, 120, 40), "Résultats", style) && StaticVar.indexRole4!=9 && StaticVar.used5==false)
		{
		    StaticVar.role5=true;
		    StaticVar.role4=false;
		}
	}
}
