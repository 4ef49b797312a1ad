/*
 * Drives the game through scripted command strings (waits, clicks, show and prefs) and checks the
 * text log that comes back for scene changes, fade canvas state, ad calls, store links, sharing
 * and saved preferences. Each test builds a script, optionally with a platform, language, device
 * or temporary prefs file, and runs it with Game.Play or Game.Resume. It then splits the log on a
 * marker such as "scene Information" or "CanvasFade:" so that an assertion only sees what happened
 * before or after that point. Game.Lines, Game.Line and Game.Field pull the matching lines or
 * field values out of the log.
 */
using System.IO;
using System.Linq;
using Xunit;

public class TitleTests
{
	/// <summary>
	/// A save written as space-separated keys: J3 turns it into one key per line for a prefs file,
	/// and J8 passes it to Game.Resume.
	/// </summary>
	const string Saved = "SceneNO=3 Item01=1";

	[Theory]
	[InlineData("Android", "English", "PC", "ad: ADG init")]
	[InlineData("IPhonePlayer", "Japanese", "iPhone12,1", "ad: ADG init")]
	[InlineData("IPhonePlayer", "English", "iPhone12,1", "ad: banner unexpected_platform SmartBanner Bottom\nad: banner load unexpected_platform")]
	[InlineData("IPhonePlayer", "Japanese", "iPad8,1", "ad: banner unexpected_platform SmartBanner Bottom")]
	[InlineData("LinuxPlayer", "English", "PC", null)]
	public void J1_TitleOpens(string platform, string language, string device, string banner)
	{
		// The first show CanvasFade runs while the fade is still up and the second runs after it,
		// so fade[0] and fade[1] record the states before and after.
		string output = Game.Play("wait 0.4;show CanvasFade;wait 0.2;show CanvasFade;click ButtonPush03;wait 1.7;click ButtonPush04;wait 1.1;show commons",
			"--platform", platform, "--language", language, "--device", device);
		string[] fade = Game.Lines(output, "CanvasFade:");
		Assert.Contains("canvas on", fade[0]);
		Assert.Contains("canvas off group alpha 0", fade[1]);
		// Everything logged before the Information scene is the first title visit, and the banner
		// checks look only at that part.
		string opening = output.Split("scene Information")[0];
		if (banner == null)
			Assert.DoesNotContain("ad: banner", output);
		else
			Assert.Contains(banner, opening);
		// Counts init lines over the whole run: one if the first title logged one, zero if not, so
		// returning to the title never adds another.
		Assert.Equal(opening.Contains("ad: ADG init") ? 1 : 0, output.Split("ad: ADG init").Length - 1);
		Assert.Contains("ad: interstitial cache HomeScreen\n", opening);
		// Back on the title, the second commons destroys itself and the first is kept.
		Assert.Single(Game.Lines(output, "ad: interstitial cache"));
		// The part after the Information scene must show the title being loaded again.
		Assert.Contains("scene TitleScene", output.Split("scene Information")[1]);
		Assert.DoesNotContain("commons: none", output);
	}

	[Fact]
	public void J2_NewGame()
	{
		string prefs = Path.GetTempFileName();
		// After the new game the prefs line is empty, so starting a new game clears both of these
		// keys.
		File.WriteAllText(prefs, "Item01=1\nFlag001=1\n");
		// While the fade canvas covers the screen, a tap reaches nothing.
		string output = Game.Play("wait 0.1;click ButtonPush01;wait 0.5;click ButtonPush01;wait 0.9;show CanvasFade;wait 0.2;show MainCamera;show Yajirushi03;prefs", "--prefs", prefs);
		Assert.Contains("nothing was hit: ButtonPush01", output);
		// An alpha of 0.99 means the fade is almost opaque at this check.
		Assert.Contains("canvas on group alpha 0.99", Game.Line(output, "CanvasFade:"));
		// The run must show sound01 but no MainScene before the fade line and MainScene after it,
		// so the scene loads only once the fade has covered the screen.
		string[] beforeAndAfter = output.Split("CanvasFade:");
		Assert.Contains("play sound01", beforeAndAfter[0]);
		Assert.DoesNotContain("scene MainScene", beforeAndAfter[0]);
		Assert.Contains("scene MainScene", beforeAndAfter[1]);
		Assert.Contains("position (0, -40, -10)", Game.Line(output, "MainCamera:"));
		Assert.Contains("image off", Game.Line(output, "Yajirushi03:"));
		// The trailing space with nothing after it is what the prefs command prints when no keys
		// are stored.
		Assert.Equal("prefs ", Game.Line(output, "prefs"));
	}

	[Fact]
	public void J3_Continue()
	{
		string prefs = Path.GetTempFileName();
		// Turns "SceneNO=3 Item01=1" into two lines with one key each.
		File.WriteAllText(prefs, Saved.Replace(' ', '\n'));
		string output = Game.Play("wait 0.6;click ButtonPush01;show CanvasInfo;click ButtonPush06;show CanvasInfo;click ButtonPush01;click ButtonPush02;wait 1.7;"
			+ "show MainCamera;prefs;click ButtonPush05;show CanvasInfo;click ButtonPush06;show CanvasInfo", "--prefs", prefs);
		// Field returns the canvas value of each CanvasInfo line in order, so the info canvas must
		// open and close twice.
		Assert.Equal(new[] { "on", "off", "on", "off" }, Game.Field(output, "CanvasInfo", "canvas"));
		Assert.Contains("ad: interstitial show HomeScreen", output);
		// Continuing with SceneNO=3 puts the camera at x 20, while the new game at the end of this
		// test leaves it at x 0.
		Assert.Contains("position (20, -40, -10)", Game.Line(output, "MainCamera:"));
		Assert.Equal("prefs Item01=1 SceneNO=3", Game.Line(output, "prefs"));
		// The first script has six clicks (01, 06, 01, 02, 05, 06), so every click must play
		// sound01 exactly once.
		Assert.Equal(6, Game.Lines(output, "play sound01").Length);

		// Reuses the same prefs file, so this run starts from the saved state, and ButtonPush07
		// must still begin a fresh game and empty the prefs.
		output = Game.Play("wait 0.6;click ButtonPush01;click ButtonPush07;wait 1.1;show MainCamera;prefs", "--prefs", prefs);
		Assert.Contains("scene MainScene", output);
		Assert.Contains("position (0, -40, -10)", Game.Line(output, "MainCamera:"));
		Assert.Equal("prefs ", Game.Line(output, "prefs"));
	}

	[Fact]
	public void J4_InformationAndBack()
	{
		string output = Game.Play("wait 0.6;click ButtonPush03;wait 1.7;click ButtonPush04;wait 1.1;" + Game.NewGame
			+ "click ButtonPush05;click ButtonPush04;wait 1.1;" + Game.NewGame + "click Toub067;wait 2.1;wait 0.6;click ButtonPush04end;wait 0.9;show CanvasFade;wait 0.2");
		// Each scene load in order: title, Information, then two visits to the main scene, then
		// the ending, with a return to the title between them.
		Assert.Equal(new[] { "scene TitleScene", "scene Information", "scene TitleScene", "scene MainScene", "scene TitleScene", "scene MainScene", "scene Ending", "scene TitleScene" },
			Game.Lines(output, "scene "));
		Assert.Contains("canvas on", Game.Line(output, "CanvasFade:"));
		// The interstitial is only shown after the ending, and sound01 is logged directly after
		// it.
		Assert.Contains("ad: interstitial show HomeScreen\nplay sound01", output.Split("scene Ending")[1]);
		Assert.DoesNotContain("ad: interstitial show", output.Split("scene Ending")[0]);
	}

	[Theory]
	[InlineData("Android", "open https://play.google.com/store/apps/developer?id=Example+Studio", "open https://play.google.com/store/apps/details?id=com.example.escapegame")]
	[InlineData("IPhonePlayer", "open itms-apps://itunes.com/apps/examplestudio", "open itms-apps://itunes.apple.com/WebObjects/MZStore.woa/wa/viewContentsUserReviews?id=000000000")]
	[InlineData("LinuxPlayer", null, null)]
	public void J5_StoreLinks(string platform, string ourApps, string review)
	{
		string output = Game.Play("wait 0.6;click OurApps;show OurApps;click ReviewWrite", "--platform", platform);
		// parts[0] covers the OurApps click and parts[1] covers the ReviewWrite click.
		string[] parts = output.Split("OurApps:");
		if (ourApps == null) {
			Assert.DoesNotContain("open ", output);
		} else {
			Assert.Equal(ourApps, Game.Line(parts[0], "open "));
			Assert.StartsWith(review, Game.Line(parts[1], "open "));
		}
	}

	[Fact]
	public void J6_VideoAd()
	{
		string output = Game.Play("wait 0.6;click UnityAds01");
		Assert.Contains("play sound01\nad: video show", output);
	}

	[Theory]
	[InlineData("Android", "Japanese", "share 脱出成功！", "://play.google.com/")]
	[InlineData("Android", "English", "share Escape succeeded !!", "://play.google.com/")]
	[InlineData("IPhonePlayer", "Japanese", "share 脱出成功！", "://itunes.apple.com/")]
	[InlineData("IPhonePlayer", "English", "share Escape succeeded !!", "://itunes.apple.com/")]
	[InlineData("LinuxPlayer", "English", null, null)]
	public void J7_EndingAndShare(string platform, string language, string phrase, string store)
	{
		// Toub067 is clicked twice. The second click hits nothing, so sound20 must be logged only
		// once.
		string output = Game.Play(Game.NewGame + "click Toub067;click Toub067;wait 1.9;show CanvasFade;wait 0.2;wait 0.6;click SocialPost",
			"--platform", platform, "--language", language);
		Assert.Single(Game.Lines(output, "play sound20"));
		Assert.Contains("nothing was hit: Toub067", output);
		Assert.Contains("canvas on", Game.Line(output, "CanvasFade:"));
		string ending = output.Split("CanvasFade:")[1];
		Assert.Contains("scene Ending", ending);
		Assert.Contains("play sound01", ending.Split("scene Ending")[1]);
		if (phrase == null) {
			Assert.DoesNotContain("share", output);
		} else {
			Assert.StartsWith(phrase, Game.Line(output, "share "));
			Assert.Contains(store, Game.Line(output, "share "));
			// Only the iPhone share line must end with the image path.
			Assert.Equal(platform == "IPhonePlayer", Game.Line(output, "share ").EndsWith("/Raw/socialimage.png"));
		}
	}

	[Fact]
	public void J8_InterstitialAndBanner()
	{
		// The commons kept from the first title answers ChartboostView after the title is built again.
		string output = Game.Resume(Saved, "click ButtonPush05;click ButtonPush04;wait 1.1;wait 0.6;click ButtonPush01;click ButtonPush02;wait 1.1");
		// The HomeScreen interstitial is cached once but shown on both trips into MainScene.
		Assert.Single(Game.Lines(output, "ad: interstitial cache HomeScreen"));
		Assert.Equal(2, Game.Lines(output, "ad: interstitial show HomeScreen").Length);
		Assert.Equal(2, Game.Lines(output, "scene MainScene").Length);
	}
}
