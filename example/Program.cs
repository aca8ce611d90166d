// The host program: it starts the game as Unity would, runs its frames at a fixed step and turns
// typed commands (one a line, from the keyboard or a piped file) into input.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
	public const float Step = 0.02f;

	public static int Main(string[] args)
	{
		int width = 1280, height = 720;
		RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		string prefs = "game.prefs";
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			switch (args[i])
			{
				case "--size":
					string[] wh = args[i + 1].Split('x');
					width = int.Parse(wh[0]); height = int.Parse(wh[1]);
					break;
				case "--platform": platform = (RuntimePlatform)Enum.Parse(typeof(RuntimePlatform), args[i + 1]); break;
				case "--prefs": prefs = args[i + 1]; break;
				default: Console.Error.WriteLine("Options: --size WxH, --platform NAME, --prefs FILE"); return 2;
			}
		}
		Console.WriteLine("Starting on " + platform + ", " + width + "x" + height + ", prefs in " + prefs);
		Scenes.Boot(width, height, platform, prefs);
		Frames(1);
		string line;
		while (!Application.QuitRequested && (line = Console.ReadLine()) != null)
		{
			line = line.Trim();
			if (line.Length == 0 || line.StartsWith("#"))
				continue;
			Console.WriteLine("> " + line);
			if (line == "quit")
				break;
			try { Command(line); }
			catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException)
			{
				Console.WriteLine("Commands: click X Y | click NAME | mouse X Y SECONDS | key NAME | hold NAME SECONDS | scroll N | touch X Y | wait SECONDS | screen | quit");
			}
		}
		return 0;
	}

	static float ParseFloat(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	public static void Frames(float seconds)
	{
		for (int i = 0; i < Math.Max(1, (int)Math.Round(seconds / Step)); i++)
			EngineLoop.RunFrame(Step);
	}

	// Screen points are given from the top left, as the GUI rects are; Unity's mouse has its
	// origin at the bottom left.
	static void MoveMouse(float x, float y) { Input.mousePosition = new Vector3(x, Screen.height - y, 0); }

	// Holds the left button down for the time, then lets it go.
	static void Press(float seconds)
	{
		Input.SetMouseButton(0, true);
		Frames(seconds);
		Input.SetMouseButton(0, false);
		Frames(Step);
	}

	public static void Command(string line)
	{
		string[] p = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		switch (p[0])
		{
			case "click":
				if (p.Length == 2)
				{
					GUIDraw d = GUI.Draws.LastOrDefault(x => x.Texture == p[1] || x.Text == p[1]);
					if (d == null) { Console.WriteLine("Nothing drawn named " + p[1]); return; }
					MoveMouse(d.Rect.center.x, d.Rect.center.y);
				}
				else MoveMouse(ParseFloat(p[1]), ParseFloat(p[2]));
				Press(Step);
				break;
			case "mouse":
				MoveMouse(ParseFloat(p[1]), ParseFloat(p[2]));
				Press(ParseFloat(p[3]));
				break;
			case "key":
			case "hold":
				KeyCode key = (KeyCode)Enum.Parse(typeof(KeyCode), p[1], true);
				Input.SetKey(key, true);
				Frames(p[0] == "hold" ? ParseFloat(p[2]) : Step);
				Input.SetKey(key, false);
				Frames(Step);
				break;
			case "scroll":
				Input.ScrollWheel = ParseFloat(p[1]);
				Frames(Step);
				break;
			case "touch":
				Input.touches = new[] { new Touch { position = new Vector2(ParseFloat(p[1]), Screen.height - ParseFloat(p[2])) } };
				MoveMouse(ParseFloat(p[1]), ParseFloat(p[2]));
				Press(Step);
				break;
			case "wait":
				Frames(ParseFloat(p[1]));
				break;
			case "screen":
				// A text drawn several times over (its border and shadow) is printed once.
				for (int i = 0; i < GUI.Draws.Count; i++)
					if (i == 0 || GUI.Draws[i].Text == null || GUI.Draws[i].Text != GUI.Draws[i - 1].Text)
						Console.WriteLine("  " + GUI.Draws[i]);
				break;
			default:
				throw new ArgumentException(p[0]);
		}
	}
}
