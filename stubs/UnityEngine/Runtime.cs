// Stand-in for the Unity engine: time, input, screen, application and saved prefs. The host sets
// the input and the screen before each frame.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		/// <summary>
		/// Fixed at 0.02 with no setter in this stub. In Unity 0.02 is only the default, and the
		/// property can be set.
		/// </summary>
		public static float fixedDeltaTime { get { return 0.02f; } }
		public static float timeScale = 1;

		internal static void Advance(float dt) { deltaTime = dt * timeScale; time += deltaTime; }
		internal static void Reset() { time = 0; deltaTime = 0; timeScale = 1; }
	}

	public enum KeyCode { None, Backspace, Return, Escape, Space, A, D, E, Q, S, W, UpArrow, DownArrow }

	public struct Touch
	{
		public Vector2 position { get; set; }
	}

	public static class Input
	{
		static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
		static readonly bool[] mouseHeld = new bool[3], mouseDown = new bool[3], mouseUp = new bool[3];
		public static Vector3 mousePosition { get; set; }
		public static float ScrollWheel;
		public static Touch[] touches = new Touch[0];
		public static int touchCount { get { return touches.Length; } }

		// The host presses and releases keys and buttons; a press shows as Down for one frame.
		public static void SetKey(KeyCode key, bool pressed)
		{
			if (pressed && held.Add(key)) down.Add(key);
			if (!pressed && held.Remove(key)) up.Add(key);
		}
		public static void SetMouseButton(int button, bool pressed)
		{
			if (pressed && !mouseHeld[button]) mouseDown[button] = true;
			if (!pressed && mouseHeld[button]) mouseUp[button] = true;
			mouseHeld[button] = pressed;
		}

		internal static void EndFrame()
		{
			down.Clear(); up.Clear();
			for (int i = 0; i < 3; i++) { mouseDown[i] = false; mouseUp[i] = false; }
			ScrollWheel = 0;
			touches = new Touch[0];
		}
		internal static void Clear()
		{
			EndFrame(); held.Clear();
			for (int i = 0; i < 3; i++) mouseHeld[i] = false;
			mousePosition = Vector3.zero;
		}

		public static bool GetKey(KeyCode key) { return held.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }
		public static bool GetMouseButton(int b) { return mouseHeld[b]; }
		public static bool GetMouseButtonDown(int b) { return mouseDown[b]; }
		public static bool GetMouseButtonUp(int b) { return mouseUp[b]; }

		/// <summary>
		/// Here Vertical jumps straight to -1, 0 or 1 from W/S and the arrow keys, while Unity
		/// eases keyboard axes. Any other name gives 0 here, where Unity throws for an axis the
		/// input manager lacks.
		/// </summary>
		public static float GetAxis(string axis)
		{
			switch (axis)
			{
				case "Mouse ScrollWheel": return ScrollWheel;
				case "Vertical": return (held.Contains(KeyCode.W) || held.Contains(KeyCode.UpArrow) ? 1 : 0) - (held.Contains(KeyCode.S) || held.Contains(KeyCode.DownArrow) ? 1 : 0);
			}
			return 0;
		}
	}

	public enum ScreenOrientation { Portrait, LandscapeLeft }

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
		public static bool fullScreen { get; set; }
		public static ScreenOrientation orientation { get; set; }
	}

	public enum RuntimePlatform
	{
		OSXPlayer, WindowsPlayer, WindowsWebPlayer, WindowsEditor, IPhonePlayer, XBOX360, PS3, Android,
		LinuxPlayer, WebGLPlayer, WP8Player, BlackBerryPlayer, PS4, XboxOne
	}

	public static class Application
	{
		public static RuntimePlatform platform { get; set; }
		public static bool runInBackground { get; set; }
		internal static string pendingLevel;
		public static bool QuitRequested { get; private set; }

		// Deferred to the end of the frame, so the caller's code after it still runs.
		public static void LoadLevel(string name) { pendingLevel = name; }
		/// <summary>
		/// Only sets QuitRequested and prints a line; Unity's Quit closes the player.
		/// </summary>
		public static void Quit() { QuitRequested = true; Console.WriteLine("Application.Quit"); }
		/// <summary>
		/// Prints the address instead of opening it as Unity does.
		/// </summary>
		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
	}

	// Saved values, kept in a file (one "i|f key value" a line) whose path the host sets.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		static readonly Dictionary<string, float> floats = new Dictionary<string, float>();
		static string path;
		static bool dirty;

		public static void Open(string file)
		{
			path = file;
			ints.Clear(); floats.Clear();
			if (!File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path))
			{
				string[] p = line.Split(' ');
				if (p.Length != 3) continue;
				if (p[0] == "i") ints[p[1]] = int.Parse(p[2], CultureInfo.InvariantCulture);
				else floats[p[1]] = float.Parse(p[2], CultureInfo.InvariantCulture);
			}
		}

		// Written at the end of each frame in which something changed.
		internal static void Flush()
		{
			if (!dirty || path == null) return;
			dirty = false;
			File.WriteAllLines(path, ints.Select(k => "i " + k.Key + " " + k.Value.ToString(CultureInfo.InvariantCulture))
				.Concat(floats.Select(k => "f " + k.Key + " " + k.Value.ToString("R", CultureInfo.InvariantCulture))));
		}

		public static int GetInt(string key) { int v; return ints.TryGetValue(key, out v) ? v : 0; }
		public static float GetFloat(string key) { float v; return floats.TryGetValue(key, out v) ? v : 0; }
		public static void SetInt(string key, int value) { ints[key] = value; dirty = true; }
		public static void SetFloat(string key, float value) { floats[key] = value; dirty = true; }
		public static void DeleteAll() { ints.Clear(); floats.Clear(); dirty = true; }
	}
}
