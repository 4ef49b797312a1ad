using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays the game through the example's own start and command reader, as a player types.</summary>
static class Game
{
	public const string NewGame = "wait 0.6;click ButtonPush01;wait 1.6;";

	/// <summary>Commands are separated by ';'. Returns all that the game printed.</summary>
	public static string Play(string commands, params string[] options)
	{
		ProcessStartInfo start = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true };
		start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Example.dll"));
		foreach (string option in options)
			start.ArgumentList.Add(option);
		using Process game = Process.Start(start);
		game.StandardInput.Write(commands.Replace(';', '\n'));
		game.StandardInput.Close();
		string output = game.StandardOutput.ReadToEnd();
		game.WaitForExit();
		Assert.DoesNotContain("has no receiver", output);
		Assert.DoesNotContain("Error:", output);
		return output;
	}

	/// <summary>Continues a saved game: the prefs ("Key=1 Key=2", with a SceneNO above 0) as a saved game holds them.</summary>
	public static string Resume(string saved, string commands, params string[] options)
	{
		string file = Path.GetTempFileName();
		File.WriteAllText(file, saved.Replace(' ', '\n'));
		return Play("wait 0.6;click ButtonPush01;click ButtonPush02;wait 1.6;" + commands, [.. options, "--prefs", file]);
	}

	/// <summary>Every line that starts so, in the order printed.</summary>
	public static string[] Lines(string output, string start)
	{
		return output.Split('\n').Where(l => l.StartsWith(start, StringComparison.Ordinal)).ToArray();
	}

	/// <summary>What each `show NAME` line gave the field, in the order printed: "(28.5, -40.5, 0)" for position, "on" for collider.</summary>
	public static string[] Field(string output, string name, string field)
	{
		return Lines(output, name + ":").Select(l => Regex.Match(l, " " + field + @" (\([^)]*\)|\S+)").Groups[1].Value).ToArray();
	}

	/// <summary>Each object's last `show` line holds what is expected of it.</summary>
	public static void Shows(string output, params (string name, string expected)[] checks)
	{
		foreach ((string name, string expected) in checks)
			Assert.Contains(expected, Line(output, name + ":"));
	}

	/// <summary>What `show NAME` or `prefs` printed, the last time it was asked.</summary>
	public static string Line(string output, string start)
	{
		int at = output.LastIndexOf("\n" + start, StringComparison.Ordinal);
		Assert.True(at >= 0, "no line " + start);
		return output.Substring(at + 1).Split('\n')[0];
	}
}
