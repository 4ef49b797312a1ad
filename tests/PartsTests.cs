/*
 * Checks the sound and sprite relays and the title screen's moving parts. J23 works in-process: it
 * captures console output, builds two objects, fills the clip and sprite fields by reflection,
 * calls EngineHost.Frame once, then sends each message and reads the result. J24 runs the game
 * process in each language and samples the parts at set waits.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class PartsTests
{
	[Fact]
	public void J23_SpritesAndSounds()
	{
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		GameObject sounds = new GameObject("SoundManegers");
		sounds.AddComponent<AudioSource>();
		SEplay se = sounds.AddComponent<SEplay>();
		GameObject panel = new GameObject("kazupanel01");
		SpriteRenderer shown = panel.AddComponent<SpriteRenderer>();
		ImageChange change = panel.AddComponent<ImageChange>();
		// SEplay needs public fields sound01 to sound25 and ImageChange Texture01 to Texture16, or
		// GetField returns null and SetValue throws.
		for (int i = 1; i <= 25; i++)
			typeof(SEplay).GetField("sound" + i.ToString("00")).SetValue(se, new AudioClip { name = "sound" + i.ToString("00") });
		for (int i = 1; i <= 16; i++)
			typeof(ImageChange).GetField("Texture" + i.ToString("00")).SetValue(change, new Sprite { name = "Texture" + i.ToString("00") });
		EngineHost.Frame();

		for (int i = 1; i <= 25; i++) {
			// Message names run SE_001 to SE_025, and each must make play soundNN the newest log
			// line, tying message n to field n.
			sounds.SendMessage("SE_0" + i.ToString("00"));
			Assert.EndsWith("play sound" + i.ToString("00") + Environment.NewLine, log.ToString());
		}
		for (int i = 1; i <= 16; i++) {
			panel.SendMessage("ChangeT" + i.ToString("00"));
			Assert.Equal("Texture" + i.ToString("00"), shown.sprite.name);
		}
		Assert.DoesNotContain("has no receiver", log.ToString());
	}

	[Theory]
	[InlineData("Japanese", "Idou001")]
	[InlineData("English", "Idou002")]
	public void J24_MovingParts(string language, string logo)
	{
		// Chochin is sampled at 0, 0.5, 1.0 and 2.0 s, Kumo at 0.5 and 1.2 s. Tapping ToubOyaji
		// moves ojibashiri03 to y -20 and turns the tap off; 0.5 s later a Kuruoyaji clone is out,
		// and after 0.7 s more ojibashiri03 is at y 0.24, the tap is back and the clone is gone.
		string output = Game.Play("show Chochin;wait 0.5;show Kumo;show Chochin;wait 0.5;show Kazaguruma;show Chochin;wait 0.2;show Kumo;wait 0.8;show Chochin;show TitleLogo;"
			+ "click ToubOyaji;show ojibashiri03;show ToubOyaji;wait 0.5;show Kuruoyaji(Clone);wait 0.7;show ojibashiri03;show ToubOyaji;show Kuruoyaji(Clone)", "--language", language);
		Assert.Contains("rotation -90", Game.Line(output, "Kazaguruma:"));
		// It bobs on y and keeps its depth.
		Assert.Equal(new[] { "(2, 1, 1.3)", "(2, 1.375, 1.3)", "(2, 1.5, 1.3)", "(2, 1, 1.3)" }, Game.Field(output, "Chochin", "position"));
		Assert.Equal(new[] { "(-1.5, 3, 0)", "(0.45, 3, 1.3)" }, Game.Field(output, "Kumo", "position"));
		Assert.Contains("image on " + logo, Game.Line(output, "TitleLogo:"));
		Assert.Contains("play sound11", output);
		Assert.Contains("position (-2.56, -20, 1.3)", Game.Lines(output, "ojibashiri03:")[0]);
		Assert.Contains("collider off", Game.Lines(output, "ToubOyaji:")[0]);
		Assert.Matches("position \\(-2.41, [1-3]\\.[0-9]+, 1.3\\).* rotation -[1-6][0-9][0-9]", Game.Lines(output, "Kuruoyaji(Clone):")[0]);
		Game.Shows(output, ("ojibashiri03", "position (-2.56, 0.24, 1.3)"), ("ToubOyaji", "collider on"), ("Kuruoyaji(Clone)", ": none"));
	}
}
