// Stand-in for Unity's static services (Time, Input, KeyCode, Debug, Screen, Application, PlayerPrefs,
// WWW, LayerMask): not Unity, only the members that the game's scripts call. What the phone is asked to
// do (open a page, quit) is printed through StandIn.Engine.Print.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Web;
using StandIn;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }
		public static int frameCount { get; internal set; }
		public static float deltaTime { get { return Engine.FrameTime; } }
		public static float fixedDeltaTime { get { return 0.02f; } }
	}

	public enum KeyCode { None = 0, Escape = 27, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276 }

	public static class Input
	{
		public static bool GetKey(KeyCode key) { return Engine.held.Contains(key) || Engine.pressed.Contains(key); }

		public static bool GetKeyDown(KeyCode key) { return Engine.pressed.Contains(key); }

		public static bool GetKey(string name)
		{
			switch (name)
			{
				case "left": return GetKey(KeyCode.LeftArrow);
				case "right": return GetKey(KeyCode.RightArrow);
				case "up": return GetKey(KeyCode.UpArrow);
				case "down": return GetKey(KeyCode.DownArrow);
			}
			throw new ArgumentException("Input Key named: " + name + " is unknown");
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Print("Log: " + message); }
	}

	public static class Screen
	{
		public static int sleepTimeout { get; set; }
	}

	public static class Application
	{
		public static string dataPath { get { return AppContext.BaseDirectory; } }

		// The folder that the setting PERSISTENT_DATA_PATH names, else one in the user's home.
		public static string persistentDataPath
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH");
				if (string.IsNullOrEmpty(path))
					path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".config", "unity3d", "YASUHATI");
				Directory.CreateDirectory(path);
				return path;
			}
		}

		public static void OpenURL(string url) { Engine.Print("OpenURL: " + url); }

		public static void Quit() { Engine.Print("Quit"); }
	}

	// Kept in the file PlayerPrefs.txt under Application.persistentDataPath, one "key<TAB>type<TAB>value" a line.
	public static class PlayerPrefs
	{
		static Dictionary<string, object> prefs;

		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

		static Dictionary<string, object> Prefs
		{
			get
			{
				if (prefs != null) return prefs;
				prefs = new Dictionary<string, object>();
				if (File.Exists(FilePath))
					foreach (string line in File.ReadAllLines(FilePath))
					{
						string[] part = line.Split('\t');
						if (part.Length != 3) continue;
						if (part[1] == "int") prefs[part[0]] = int.Parse(part[2], CultureInfo.InvariantCulture);
						else prefs[part[0]] = float.Parse(part[2], CultureInfo.InvariantCulture);
					}
				return prefs;
			}
		}

		internal static void Reload() { prefs = null; }

		public static int GetInt(string key, int defaultValue = 0)
		{
			return Prefs.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
		}

		public static float GetFloat(string key, float defaultValue = 0f)
		{
			return Prefs.TryGetValue(key, out object v) && v is float f ? f : defaultValue;
		}

		/// <summary>
		/// Each set rewrites the whole file at once, unlike Unity, which keeps changes in memory
		/// until Save is called or the game quits.
		/// </summary>
		public static void SetInt(string key, int value) { Prefs[key] = value; Save(); }

		public static void SetFloat(string key, float value) { Prefs[key] = value; Save(); }

		public static void Save()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> p in Prefs)
				lines.Add(p.Key + "\t" + (p.Value is int ? "int" : "float") + "\t" + ((IFormattable)p.Value).ToString(null, CultureInfo.InvariantCulture));
			File.WriteAllLines(FilePath, lines);
		}
	}

	public class WWW
	{
		public static string EscapeURL(string s) { return HttpUtility.UrlEncode(s); }
	}

	public struct LayerMask
	{
		static readonly List<string> names = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "" };

		// The project's own layers (such as "sibou") take the next user layer the first time they are named.
		public static int NameToLayer(string layerName)
		{
			// A name that is not yet known is added and given a layer, unlike Unity, which returns
			// -1 for it.
			if (!names.Contains(layerName)) names.Add(layerName);
			return names.IndexOf(layerName);
		}
	}
}
