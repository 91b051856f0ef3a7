/*
 * Each frame, sets this object's sprite to tvTextAlt while StaticVar.onAir is true and to tvText
 * otherwise; this needs a SpriteRenderer on the same object.
 */
using System;
using UnityEngine;

[Serializable]
public class TextureManager : MonoBehaviour
{
	public Sprite tvText;
	public Sprite tvTextAlt;
	
	public void Start()
	{
	}
	
	public void Update()
	{
		if (StaticVar.onAir)
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = tvTextAlt;
		else
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = tvText;
	}
}
