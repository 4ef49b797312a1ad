// The start: sets the device from the options, registers the scenes, loads TitleScene as Unity loads
// the first scene of a build, then plays the commands typed on standard input.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
	public static void Main(string[] args)
	{
		for (int i = 0; i + 1 < args.Length; i += 2) {
			string value = args[i + 1];
			switch (args[i]) {
			case "--platform":
				Application.platform = Enum.Parse<RuntimePlatform>(value);
				break;
			case "--language":
				Application.systemLanguage = Enum.Parse<SystemLanguage>(value);
				break;
			case "--device":
				SystemInfo.deviceModel = value;
				break;
			case "--prefs":
				PlayerPrefs.UseFile(value);
				break;
			default:
				Console.Error.WriteLine("unknown option " + args[i]);
				return;
			}
		}
		Scenes.Register();
		SceneManager.LoadScene("TitleScene");
		EngineHost.Frame();
		Commands.Run(Console.In);
	}
}
