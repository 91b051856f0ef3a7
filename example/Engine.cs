using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

// The engine's part, played in a console: loads a scene, then runs one frame a line of input and
// tells what changed on the screen.
public static class Engine
{
	public static int scene;
	static readonly List<GameObject> lasting = Scenes.Audio();
	static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
	static readonly List<IEnumerator> coroutines = new List<IEnumerator>();
	static bool started;
	static string screen = "";

	public static void Load(int level)
	{
		// Read before the clearing: the first read makes the Audio object.
		List<GameObject> keep = lasting;
		GameObject.all.Clear();
		GameObject.all.AddRange(keep);
		Scenes.Build(level);
		scene = level;
		behaviours = GameObject.all.SelectMany(o => o.GetComponents(typeof(MonoBehaviour))).Cast<MonoBehaviour>().ToList();
		coroutines.Clear();
		started = false;
		GUI.drawn.Clear();
		screen = "";
	}

	// A line is the text of a button (or its texture's name) to click, "escape" to hold Escape,
	// or nothing. A scene that loads at the end of the frame runs its first frame at once.
	public static string Frame(string line)
	{
		line = line.Trim();
		Input.held.Clear();
		if (line == "escape")
			Input.held.Add(line);
		else if (line != "")
			GUI.click = PointOf(line);
		string missed = line != "" && line != "escape" && GUI.click == null ? "no button: " + line + "\n" : "";
		Time.time += 1;
		if (!started)
			Call("Start");
		started = true;
		Call("Update");
		Call("OnGUI");
		GUI.click = null;
		GUI.drawn.Clear();
		Call("OnGUI");
		coroutines.RemoveAll(routine => !routine.MoveNext());
		string report = missed + Report();
		if (Application.quitRequested)
			return report + "quit\n";
		if (Application.requestedLevel == null)
			return report;
		Load(Application.requestedLevel.Value);
		Application.requestedLevel = null;
		return report + Frame("");
	}

	static void Call(string method)
	{
		foreach (MonoBehaviour behaviour in behaviours)
		{
			MethodInfo found = behaviour.GetType().GetMethod(method, Type.EmptyTypes);
			IEnumerator routine = found == null ? null : found.Invoke(behaviour, null) as IEnumerator;
			if (routine != null && routine.MoveNext())
				coroutines.Add(routine);
		}
	}

	// The middle of the part of the button that lies inside the screen.
	static Vector3? PointOf(string text)
	{
		GUI.Control button = GUI.drawn.Find(control => control.kind == "button" && control.text == text);
		if (button == null)
			return null;
		Rect r = button.position;
		float left = Math.Max(r.x, 0), right = Math.Min(r.x + r.width, Screen.width);
		float top = Math.Max(r.y, 0), bottom = Math.Min(r.y + r.height, Screen.height);
		return new Vector3((left + right) / 2, (top + bottom) / 2, 0);
	}

	static string Report()
	{
		StringBuilder now = new StringBuilder("scene " + scene + "\n");
		foreach (GUI.Control control in GUI.drawn)
			now.Append(control.kind + ": " + control.text.Replace("\n", " ") + "\n");
		foreach (GameObject o in GameObject.all)
		{
			Renderer shown = (Renderer)o.GetComponent(typeof(Renderer));
			MovieTexture movie = shown == null ? null : shown.material.mainTexture as MovieTexture;
			if (movie != null && movie.isPlaying)
				now.Append("video: " + movie.name + " on " + o.name + "\n");
			SpriteRenderer sprites = shown as SpriteRenderer;
			if (sprites != null && sprites.sprite != null)
				now.Append("sprite: " + sprites.sprite.name + "\n");
		}
		string changed = now.ToString() == screen ? "" : now.ToString();
		screen = now.ToString();
		foreach (AudioSource sound in AudioSource.started)
			changed += "sound: " + sound.gameObject.name + "\n";
		AudioSource.started.Clear();
		return changed;
	}
}
