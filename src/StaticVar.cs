/*
 * Holds the selection state in static fields that persist across scene loads. It resets all of
 * that state whenever Escape is held or ChoiceList.retry is set.
 */
using System;
using UnityEngine;

[Serializable]
public class StaticVar : MonoBehaviour
{
	[NonSerialized]
	public static bool role1;
	
	[NonSerialized]
	public static bool role2;
	
	[NonSerialized]
	public static bool role3;
	
	[NonSerialized]
	public static bool role4;
	
	[NonSerialized]
	public static bool role5;
	
	[NonSerialized]
	public static bool used1;
	
	[NonSerialized]
	public static bool used2;
	
	[NonSerialized]
	public static bool used3;
	
	[NonSerialized]
	public static bool used4;
	
	[NonSerialized]
	public static bool used5;
	
	/// <summary>
	/// The value 9 marks a step that has no pick yet; ThemeMenu compares these indexes against 9
	/// before it allows the next step.
	/// </summary>
	[NonSerialized]
	public static int indexRole1 = 9;
	
	[NonSerialized]
	public static int indexRole2 = 9;
	
	[NonSerialized]
	public static int indexRole3 = 9;
	
	[NonSerialized]
	public static int indexRole4 = 9;
	
	[NonSerialized]
	public static int indexRole5 = 9;
	
	[NonSerialized]
	public static bool onAir;

	public void Start()
	{
	}
	
	public void Update()
	{
		// While Escape is held, the reset repeats every frame. A retry request resets only once,
		// because the flag is cleared at the end.
		if( Input.GetKey("escape") || ChoiceList.retry ) 
		{
			role1 = false;
			role2 = false;
			role3 = false;
			role4 = false;
			role5 = false;

			used1 = false;
			used2 = false;
			used3 = false;
			used4 = false;
			used5 = false;
			
			indexRole1 = 9;
			indexRole2 = 9;
			indexRole3 = 9;
			indexRole4 = 9;
			indexRole5 = 9;

			onAir = false;
			
			ChoiceList.retry = false;
		}
	}
}
