/*
 * Builds the three levels by creating the objects that each scene's scripts expect and filling in
 * their fields. Engine calls Build after clearing the object list and putting back the audio
 * objects that Audio made, so the new objects land beside those. Every GameObject constructor adds
 * itself to GameObject.all, so creating an object is enough for Engine to find its behaviours.
 */
using System.Collections.Generic;
using UnityEngine;

// The three scenes of the game, built as the engine would load them, with the inspector values
// that the scripts read. The "Audio" object is made once: Aud binds its sounds a single time.
public static class Scenes
{
	/// <summary>
	/// Each name becomes one child object with an AudioSource, in this order.
	/// </summary>
	static readonly string[] clips = { "Applause1", "Bouton1", "Bouton2", "Bouton3", "Bouton4", "Bouton5", "Bouton6", "Loose" };

	public static List<GameObject> Audio()
	{
		// The root comes first in the list, so the result holds nine objects for the eight clips.
		List<GameObject> made = new List<GameObject> { new GameObject("Audio") };
		foreach (string clip in clips)
		{
			GameObject sound = new GameObject(clip);
			// Parenting gives each sound the path "Audio/<clip>", which GameObject.Find matches
			// either in full or by the "/<clip>" suffix.
			sound.transform.parent = made[0].transform;
			sound.AddComponent<AudioSource>();
			made.Add(sound);
		}
		return made;
	}

	public static void Build(int level)
	{
		// Any other level builds nothing, which leaves only the audio objects.
		if (level == 1)
			Menu();
		else if (level == 2)
			Game();
		else if (level == 3)
			Credits();
	}

	static void Menu()
	{
		GameObject video = new GameObject("MenuScreen");
		video.AddComponent<Renderer>();
		// The duration is in Time.time units, and Engine adds one unit per frame, so ten units
		// last ten frames.
		video.AddComponent<MoveTexture>().movTexture = new MovieTexture { name = "MenuVideo", duration = 10 };
		StartMenu menu = new GameObject("Menu").AddComponent<StartMenu>();
		// A texture button reports its texture's name as its text, so these names are the lines a
		// player types to click them.
		menu.textureStart = new Texture { name = "Start" };
		menu.textureCredit = new Texture { name = "Credits" };
		menu.style = new GUIStyle();
	}

	static void Game()
	{
		GameObject eye = new GameObject("Main Camera");
		eye.transform.position = new Vector3(0, 0, -10);
		eye.AddComponent<Camera>();
		ChoiceList dialogue = eye.AddComponent<ChoiceList>();
		// Post1 anchors the dialogue right of the step menu: at x 280 and y 300 on an 800 x 600 screen.
		dialogue.post1 = Post(1);
		dialogue.post2 = Post(2);
		dialogue.post3 = Post(3);
		dialogue.post4 = Post(4);
		dialogue.post5 = Post(5);
		dialogue.rep1Content = new GUIContent();
		dialogue.rep2Content = new GUIContent();
		dialogue.rep3Content = new GUIContent();
		dialogue.style2 = new GUIStyle();
		dialogue.style3 = new GUIStyle();
		dialogue.style4 = new GUIStyle();
		dialogue.style5 = new GUIStyle();
		dialogue.style13 = new GUIStyle();
		dialogue.texReplay = new Texture { name = "Replay" };
		eye.AddComponent<ThemeMenu>().style = new GUIStyle();
		eye.AddComponent<StaticVar>();
		eye.AddComponent<exit>();
		GameObject tv = new GameObject("TV");
		tv.AddComponent<SpriteRenderer>();
		// The TV's sprite starts empty here; the tests expect TvText on the first frame and
		// TvTextOnAir once a location is picked.
		TextureManager onAir = tv.AddComponent<TextureManager>();
		onAir.tvText = new Sprite { name = "TvText" };
		onAir.tvTextAlt = new Sprite { name = "TvTextOnAir" };
		GameObject wall = new GameObject("WallScreen");
		wall.AddComponent<Renderer>();
		// Five units of Time.time, so the tests expect this video to stop within ten frames.
		wall.AddComponent<NewBehaviourScript>().movie = new MovieTexture { name = "StudioVideo", duration = 5 };
	}

	static Transform Post(int number)
	{
		Transform post = new GameObject("Post" + number).transform;
		// With the camera at x 0, y 0 and 60 pixels per unit, post n sits at screen y 300 − 60 ×
		// (n − 1): Post5 is at y −4, which gives 300 − 240 = 60.
		post.position = new Vector3(-2, 1 - number, 0);
		return post;
	}

	static void Credits()
	{
		GameObject screen = new GameObject("CreditsScreen");
		screen.AddComponent<Renderer>();
		// The credits video lasts three frames; the tests expect the menu back once it ends.
		screen.AddComponent<credit>().movTexture = new MovieTexture { name = "CreditsVideo", duration = 3 };
		screen.AddComponent<exit>();
	}
}
