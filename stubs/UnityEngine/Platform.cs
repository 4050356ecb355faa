// Stand-in for the Unity engine's platform services: Time, Input, PlayerPrefs (kept in a file),
// Application (system language from the LANG setting, OpenURL printed, LoadLevel), Debug, the
// scene manager, and the attributes the scripts carry.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class Time
	{
		internal static float frameDelta;
		internal static bool inFixedStep;
		public static float time;
		public static float timeScale = 1f;
		public static float fixedDeltaTime = 0.02f;
		public static float deltaTime { get { return inFixedStep ? fixedDeltaTime : frameDelta; } }
	}

	public static class Input
	{
		internal static bool touched;
		public static bool GetMouseButtonDown(int button) { return button == 0 && touched; }
	}

	public static class PlayerPrefs
	{
		class Store
		{
			public Dictionary<string, int> Ints { get; set; } = new Dictionary<string, int>();
			public Dictionary<string, float> Floats { get; set; } = new Dictionary<string, float>();
			public Dictionary<string, string> Strings { get; set; } = new Dictionary<string, string>();
		}

		static Store store = new Store();
		static string file;

		/// <summary>Host only: reads the prefs kept in the file, or starts empty where there is none.</summary>
		public static void Open(string path)
		{
			file = path;
			store = File.Exists(path) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(path)) : new Store();
		}

		public static void Save()
		{
			if (file == null) return;
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
			File.WriteAllText(file, JsonSerializer.Serialize(store));
		}

		public static int GetInt(string key) { return store.Ints.TryGetValue(key, out int v) ? v : 0; }
		public static void SetInt(string key, int value) { store.Ints[key] = value; }
		public static float GetFloat(string key) { return store.Floats.TryGetValue(key, out float v) ? v : 0f; }
		public static void SetFloat(string key, float value) { store.Floats[key] = value; }
		public static string GetString(string key) { return store.Strings.TryGetValue(key, out string v) ? v : ""; }
		public static void SetString(string key, string value) { store.Strings[key] = value; }
	}

	public enum SystemLanguage { English = 10, French = 14, Spanish = 34, Unknown = 42 }

	public static class Application
	{
		public static SystemLanguage systemLanguage
		{
			get
			{
				string lang = Environment.GetEnvironmentVariable("LC_ALL");
				if (string.IsNullOrEmpty(lang)) lang = Environment.GetEnvironmentVariable("LANG") ?? "";
				switch (lang.Length >= 2 ? lang.Substring(0, 2) : lang)
				{
					case "es": return SystemLanguage.Spanish;
					case "en": return SystemLanguage.English;
					case "fr": return SystemLanguage.French;
					default: return SystemLanguage.Unknown;
				}
			}
		}

		public static void OpenURL(string url) { Console.WriteLine("opens " + url); }
		public static void LoadLevel(string name) { Engine.LoadAtEndOfFrame(name); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.Error.WriteLine(message); }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ExecuteInEditMode : Attribute { }

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName) { Engine.LoadAtEndOfFrame(sceneName); }
	}
}

namespace UnityEngine.Rendering
{
	// The scripts only name this namespace.
	public enum ShadowCastingMode { Off, On }
}
