using System;
using UnityEngine;

// The start: scene 1 comes up, then each line of standard input runs a frame.
public static class Program
{
	public static void Main()
	{
		Engine.Load(1);
		Console.Write(Engine.Frame(""));
		string line;
		while (!Application.quitRequested && (line = Console.ReadLine()) != null)
			Console.Write(Engine.Frame(line));
	}
}
