using System.Linq;
using UnityEngine;
using Xunit;

// The scripts keep their state in static fields: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the start's scenes and frame step as a player would, from a clean state.
static class Player
{
	public static string Begin(int level)
	{
		ChoiceList.onResult = false;
		ChoiceList.retry = true;
		new StaticVar().Update();
		Application.quitRequested = false;
		AudioSource.started.Clear();
		Engine.Load(level);
		return Engine.Frame("");
	}

	public static string Play(params string[] lines)
	{
		return string.Concat(lines.Select(Engine.Frame));
	}

	public static MovieTexture Movie(string objectName)
	{
		return (MovieTexture)((Renderer)GameObject.Find(objectName).GetComponent(typeof(Renderer))).material.mainTexture;
	}
}
