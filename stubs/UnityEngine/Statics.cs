// Stand-in for Unity's static services (PlayerPrefs, Application, SystemInfo, Time, Input, Random,
// Resources, Debug) and the enums that the scripts name. The host sets the platform, language, device
// and clock; nothing here talks to a real device.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public enum RuntimePlatform { LinuxPlayer, Android, IPhonePlayer }

	public enum SystemLanguage { English, Japanese }

	/// <summary>Kept in memory, or in a file that the host names, so that a saved game survives a restart.</summary>
	public static class PlayerPrefs
	{
		static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int>(StringComparer.Ordinal);
		static string file;

		public static IReadOnlyDictionary<string, int> All => values;

		/// <summary>Host call: keeps the prefs in this file, reading what it already holds.</summary>
		public static void UseFile(string path)
		{
			file = path;
			if (File.Exists(path))
				foreach (string[] kv in File.ReadAllLines(path).Select(l => l.Split('=')).Where(kv => kv.Length == 2))
					values[kv[0]] = int.Parse(kv[1]);
		}

		public static int GetInt(string key)
		{
			return values.TryGetValue(key, out int v) ? v : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
			Save();
		}

		public static void DeleteAll()
		{
			values.Clear();
			Save();
		}

		static void Save()
		{
			if (file != null)
				File.WriteAllLines(file, values.Select(kv => kv.Key + "=" + kv.Value));
		}
	}

	public static class Application
	{
		public static int targetFrameRate { get; set; } = -1;
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
		public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;
		public static string dataPath => Path.Combine(AppContext.BaseDirectory, "Data");

		public static void OpenURL(string url)
		{
			Debug.Log("open " + url);
		}
	}

	public static class SystemInfo
	{
		public static string deviceModel { get; set; } = "PC";
	}

	public static class Time
	{
		public static float deltaTime => EngineHost.FrameTime;
		public static float realtimeSinceStartup => (float)EngineHost.now;
	}

	public static class Input
	{
		public static bool GetMouseButtonUp(int button) => button == 0 && EngineHost.mouseUp;
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		public static float value => (float)random.NextDouble();
	}

	public static class Resources
	{
		public static Object Load(string path)
		{
			return EngineHost.prefabs.TryGetValue(path, out GameObject prefab) ? prefab : null;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.WriteLine("Error: " + message);
		}
	}
}
