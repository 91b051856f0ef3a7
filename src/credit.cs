/*
 * Plays the movie texture on this object's renderer once, waits one frame at a time until it
 * stops, then loads scene 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class credit : MonoBehaviour
{
	public MovieTexture movTexture;

	public IEnumerator Start()
	{
		renderer.material.mainTexture = movTexture;
		movTexture.Play();
		while (movTexture.isPlaying)
		{
			yield return null;
		}
		Application.LoadLevel(1);
	}

	public void Update()
	{
	}
}
