// Stand-in for the Unity engine's static services (not the engine itself): Time, Input,
// Application, Resources, Debug and PlayerPrefs, with only the members the game's scripts call.
// There is no device: Input reports what Engine was told.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>One fixed step of 0.02 s, scaled; the same in FixedUpdate and Update.</summary>
		public static float deltaTime => 0.02f * timeScale;
		public static float time { get; internal set; }
		public static float timeScale { get; set; } = 1;
	}

	public enum KeyCode { Space, R, UpArrow, DownArrow, RightArrow, LeftArrow, Escape }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		public Touch(TouchPhase phase) { this.phase = phase; }
	}

	public static class Input
	{
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
		internal static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static readonly HashSet<string> buttons = new HashSet<string>();
		internal static readonly List<Touch> touches = new List<Touch>();

		public static Vector3 acceleration { get; internal set; }
		public static bool GetKey(KeyCode key) => held.Contains(key) || pressed.Contains(key);
		public static bool GetKeyDown(KeyCode key) => pressed.Contains(key);
		public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float v) ? v : 0;
		public static bool GetButtonDown(string buttonName) => buttons.Contains(buttonName);
		public static int touchCount => touches.Count;
		public static Touch GetTouch(int index) => touches[index];

		/// <summary>What lasts one frame only.</summary>
		internal static void Clear()
		{
			pressed.Clear();
			axes.Clear();
			buttons.Clear();
			touches.Clear();
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";
		public static bool quitRequested { get; internal set; }

		/// <summary>Loads the scene at the end of the frame.</summary>
		public static void LoadLevel(string name) => Engine.pendingLevel = name;

		public static void Quit() => quitRequested = true;
	}

	public static class Resources
	{
		public static Object Load(string path) => Engine.resources.TryGetValue(path, out GameObject prefab) ? prefab : null;

		/// <summary>Nothing is loaded from disk, so there is nothing to free.</summary>
		public static void UnloadUnusedAssets()
		{
		}
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);

		/// <summary>There is no renderer: nothing is drawn.</summary>
		public static void DrawRay(Vector3 start, Vector3 dir, Color color)
		{
		}
	}

	/// <summary>Values in memory, read from and written to a file once one is named.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, string> values = new Dictionary<string, string>();
		static string file;

		/// <summary>Forgets every value and reads the file's, if it exists; Save writes there.</summary>
		public static void UseFile(string path)
		{
			values.Clear();
			file = path;
			if (path != null && File.Exists(path))
				foreach (string line in File.ReadAllLines(path))
				{
					int tab = line.IndexOf('\t');
					if (tab > 0) values[line.Substring(0, tab)] = line.Substring(tab + 1);
				}
		}

		public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out string v) && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : defaultValue;
		public static void SetInt(string key, int value) => values[key] = value.ToString(CultureInfo.InvariantCulture);

		public static void Save()
		{
			if (file == null) return;
			var lines = new List<string>();
			foreach (var pair in values) lines.Add(pair.Key + "\t" + pair.Value);
			File.WriteAllLines(file, lines);
		}
	}
}
