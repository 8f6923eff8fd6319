using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Runs the game as the example host does: a fresh scene, then the host's typed lines.
static class Play
{
	public static GameManagerScript New(bool returning = true)
	{
		Engine.Reset();
		if (returning) PlayerPrefs.SetInt("FirstTimeUser", 1);
		return Program.Begin();
	}

	public static void Do(params string[] lines)
	{
		foreach (string line in lines) Program.Command(line);
	}

	// What the game prints while the action runs.
	public static string Printed(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter printed = new StringWriter();
		Console.SetOut(printed);
		try { action(); }
		finally { Console.SetOut(console); }
		return printed.ToString();
	}

	public static string Out(params string[] lines) { return Printed(() => Do(lines)); }

	public static GameObject Obj(string name) { return Program.Find(name); }
	public static bool Active(string name) { return Program.Find(name).activeInHierarchy; }
	public static T Get<T>(string name) { return Program.Find(name).GetComponent<T>(); }
}
