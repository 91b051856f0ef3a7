/*
 * While Escape is held, loads scene 1.
 */
using System;
using UnityEngine;

[Serializable]
public class exit : MonoBehaviour
{
	public void Start()
	{
	}
	
	public void Update()
	{
		if (Input.GetKey(KeyCode.Escape))
			Application.LoadLevel(1);
	}
}
