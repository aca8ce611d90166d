using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The tests share the game's static state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the game as the host program does, on a fresh prefs file and with the game's static
// fields as they were before anything ran, and plays it with the host's own commands.
public static class Play
{
	static readonly List<KeyValuePair<FieldInfo, object>> statics = typeof(Globals).Assembly.GetTypes()
		.Where(t => !t.IsGenericTypeDefinition)
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
		.Where(f => !f.IsLiteral && !f.IsInitOnly)
		.Select(f => new KeyValuePair<FieldInfo, object>(f, Copy(f.GetValue(null)))).ToList();

	static object Copy(object v) { Array a = v as Array; return a != null ? a.Clone() : v; }

	public static string Prefs;

	// A first start on a prefs file that holds the given lines ("i Credits 500", as PlayerPrefs
	// keeps them).
	public static void Saved(params string[] prefs)
	{
		Start();
		File.WriteAllLines(Prefs, prefs);
		Start(restart: true);
	}

	// A first start with no saved data, or a restart on the prefs file of the last one.
	public static void Start(bool restart = false, RuntimePlatform platform = RuntimePlatform.LinuxPlayer)
	{
		foreach (KeyValuePair<FieldInfo, object> s in statics)
			s.Key.SetValue(null, Copy(s.Value));
		if (!restart)
		{
			Prefs = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N") + ".prefs");
		}
		Scenes.Boot(1280, 720, platform, Prefs);
		Program.Frames(0.1f);
	}

	public static void Do(params string[] commands)
	{
		foreach (string c in commands)
			Program.Command(c);
	}

	public static bool Drawn(string name)
	{
		return GUI.Draws.Any(d => d.Texture == name || d.Text == name);
	}

	public static string Scene { get { return EngineLoop.LoadedScene; } }
}

public static class Find
{
	public static T[] All<T>() { return EngineLoop.Objects.SelectMany(g => g.GetComponents<T>()).ToArray(); }
	public static T One<T>() { return All<T>().FirstOrDefault(); }
	public static GUIDraw Draw(string name) { return GUI.Draws.LastOrDefault(d => d.Texture == name || d.Text == name); }
	public static GUIDraw[] Draws(string name) { return GUI.Draws.Where(d => d.Texture == name || d.Text == name).ToArray(); }
}
