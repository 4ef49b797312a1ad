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
		for (int i = 1; i <= 25; i++)
			typeof(SEplay).GetField("sound" + i.ToString("00")).SetValue(se, new AudioClip { name = "sound" + i.ToString("00") });
		for (int i = 1; i <= 16; i++)
			typeof(ImageChange).GetField("Texture" + i.ToString("00")).SetValue(change, new Sprite { name = "Texture" + i.ToString("00") });
		EngineHost.Frame();

		for (int i = 1; i <= 25; i++) {
			sounds.SendMessage("SE_0" + i.ToString("00"));
			Assert.EndsWith("play sound" + i.ToString("00") + Environment.NewLine, log.ToString());
		}
		for (int i = 1; i <= 16; i++) {
			panel.SendMessage("ChangeT" + i.ToString("00"));
			Assert.Equal("Texture" + i.ToString("00"), shown.sprite.name);
		}
		Assert.DoesNotContain("has no receiver", log.ToString());
	}
}
