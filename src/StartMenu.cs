/*
 * Draws two image buttons on the start screen that load scene 2 or scene 3, and quits the
 * application while Escape is held.
 */
using System;
using UnityEngine;

[Serializable]
public class StartMenu : MonoBehaviour
{
	public GameObject videoMenu;
	public Texture aTexture;
	public Texture textureStart;
	public Texture textureCredit;
	public GUIStyle style;
	
	 private	bool toggleTxt;
	 private	bool toggleImg;
	
	public void Start()
	{
	}
	
	public void Update()
	{
		if (Input.GetKey("escape"))
		{
			Application.Quit();
		}
	}
	
	public void OnGUI()
	{
		// Both buttons sit at two thirds of the screen height and are a fifth of the screen wide,
		// so they scale with the screen size.
		if (GUI.Button(new Rect(Screen.width / 3.25f, 2*Screen.height/3, Screen.width/5, Screen.height/8), textureStart, style))
		{
			Application.LoadLevel(2);
		}
		if (GUI.Button(new Rect(Screen.width / 1.95f, 2*Screen.height/3, Screen.width/5, Screen.height/8), textureCredit, style))
		{
			Application.LoadLevel(3);
		}
	}
}
