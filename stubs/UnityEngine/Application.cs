// Stand-in for the Unity engine's input, level loading and random numbers: only the members that
// the scripts of src/ and the console start call.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		Escape = 27
	}

	public static class Input
	{
		// The names of the keys held during this frame, such as "escape".
		public static readonly HashSet<string> held = new HashSet<string>();

		public static bool GetKey(string name)
		{
			return held.Contains(name);
		}

		public static bool GetKey(KeyCode key)
		{
			return GetKey(key.ToString().ToLowerInvariant());
		}
	}

	public static class Application
	{
		// The level asked for during this frame; the host loads it at the end of the frame.
		public static int? requestedLevel;
		public static bool quitRequested;

		public static void LoadLevel(int index)
		{
			requestedLevel = index;
		}

		public static void Quit()
		{
			quitRequested = true;
		}
	}

	public static class Random
	{
		static readonly System.Random source = new System.Random();

		// The upper bound is excluded.
		public static int Range(int min, int max)
		{
			return source.Next(min, max);
		}
	}
}
