/*
 * Loops a movie texture on this object's renderer and starts it playing as soon as the object
 * starts.
 */
using System;
using UnityEngine;

[Serializable]
public class MoveTexture : MonoBehaviour
{
	public MovieTexture movTexture;

	public void Start()
	{
		movTexture.loop = true;
		renderer.material.mainTexture = movTexture;
		movTexture.Play();
	}

	public void Update()
	{
	}
}
