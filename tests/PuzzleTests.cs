/*
 * Solves each puzzle through the game process and checks what solving it changes, what a wrong
 * attempt leaves, and how the solved state comes back in a resumed save. Most checks read the last
 * prefs line as the outcome and compare show lines taken before and after waits. Several tests
 * also replay the right inputs in a new game without the needed item, where nothing is saved and
 * the puzzle's taps stay live. Lamps and Squares hold the winning inputs for J17 and J19.
 */
using System.Linq;
using Xunit;

public class PuzzleTests
{
	/// <summary>
	/// Seven of the eleven lamp buttons; J17 taps btnwbbs02 on before these and off again after
	/// them, and the board counts as solved only then.
	/// </summary>
	const string Lamps = "click btnwbbs01;click btnwbbs03;click btnwbbs04;click btnwbbs06;click btnwbbs08;click btnwbbs09;click btnwbbs11;";
	/// <summary>
	/// The six square buttons in the order J19 accepts.
	/// </summary>
	const string Squares = "click ShikakubtnsT1;click ShikakubtnsT2;click ShikakubtnsT3;click ShikakubtnsT4;click ShikakubtnsT5;click ShikakubtnsT6;";

	static string Clicks(string name, int times) => string.Concat(Enumerable.Repeat("click " + name + ";", times));

	static string Prefs(string output) => Game.Line(output, "prefs");

	[Fact]
	public void J14_SwitchesAndGates()
	{
		// Toub013 shows Bg0102nobi and Bg0602nobi, saves Flag001=1 and turns itself off while
		// Toub015 turns on; Toub014 shows Bg0103nobi and turns Toub016 on. Tapping Toub015 and
		// Toub016 sets both flags to 0, hides Bg0102nobi and makes Toub013 and Toub014 tappable
		// again. The second Toub004 tap reaches (0, -20, -10), the spot J10 reaches with Flag001
		// and Flag002 seeded.
		string output = Game.Play(Game.NewGame + "click Toub013;show Bg0102nobi;show Bg0602nobi;show Toub013;show Toub015;click Toub004;prefs;"
			+ "click Toub014;show Bg0103nobi;show Toub016;click Toub004;show MainCamera;click Toub015;click Toub016;prefs;show Bg0102nobi;show Toub013;show Toub014");
		Assert.Equal("prefs Flag001=1", Game.Lines(output, "prefs")[0]);
		Assert.Equal("prefs Flag001=0 Flag002=0", Prefs(output));
		Assert.Contains("color (1, 1, 1, 1)", Game.Lines(output, "Bg0102nobi:")[0]);
		Assert.Contains("collider off", Game.Lines(output, "Toub013:")[0]);
		Game.Shows(output, ("Bg0602nobi", "color (1, 1, 1, 1)"), ("Toub015", "collider on"), ("Bg0103nobi", "color (1, 1, 1, 1)"), ("Toub016", "collider on"),
			("MainCamera", "position (0, -20, -10)"), ("Bg0102nobi", "color (1, 1, 1, 0)"), ("Toub013", "collider on"), ("Toub014", "collider on"));
		Assert.Single(Game.Lines(output, "play sound13"));
		Assert.Single(Game.Lines(output, "play sound08"));
		Assert.Equal(4, Game.Lines(output, "play sound02").Length);
	}

	[Fact]
	public void J14_DoorsDrawerAndSlidersGateTheWay()
	{
		// Toub008 stays in room 4 after only sliddoor01 is dragged and leads to room 13 once
		// sliddoor02 is dragged too; Toub039 gives Item06 after sliddoor04 has moved 180 in all,
		// not 120; Toub054 leads to room 25 after sliddoor05 has moved -180, not -120.
		string output = Game.Resume("SceneNO=4 Item12=3", "click Toub008;drag sliddoor01 -120 0;click Toub008;prefs;drag sliddoor02 120 0;click Toub008;prefs;"
			+ "drag sliddoor04 120 0;click Toub039;prefs;drag sliddoor04 60 0;click Toub039;prefs;"
			+ "drag sliddoor05 -120 0;click Toub054;prefs;drag sliddoor05 -60 0;click Toub054;prefs;"
			+ "click Toub046;show Toub048;show Bg2303;show Toub049;show Bg2304;click Toub048;show Toub048;show Bg2303;show Toub049;click Toub046;click Toub049;click Toub048;click Toub046;show Toub049");
		// Every expected prefs line lists its keys alphabetically, so Last() is SceneNO here.
		Assert.Equal(new[] { "SceneNO=4", "SceneNO=13", "SceneNO=13", "SceneNO=13", "SceneNO=13", "SceneNO=25" }, Game.Lines(output, "prefs").Select(l => l.Split(' ').Last()));
		Assert.Equal(new[] { false, false, false, true, true, true }, Game.Lines(output, "prefs").Select(l => l.Contains("Item06=1")));
		Assert.Contains("play sound19", output);
		// Toub046 makes Toub048 and Toub049 tappable and shows Bg2303; tapping Toub048 turns both
		// off and clears Bg2303, and the later taps leave Toub049 off.
		Assert.Equal(new[] { "on", "off" }, Game.Field(output, "Toub048", "collider"));
		Assert.Equal(new[] { "on", "off", "off" }, Game.Field(output, "Toub049", "collider"));
		Assert.Equal(new[] { "(1, 1, 1, 1)", "(1, 1, 1, 0)" }, Game.Field(output, "Bg2303", "color"));
		Game.Shows(output, ("Bg2304", "color (1, 1, 1, 1)"));
	}

	[Fact]
	public void J15_NumberPanels()
	{
		// Each Toub028 tap steps kazupanel01 through Texture01 to Texture06 and round, so eight
		// taps from Texture01 end on Texture03. One Toub030 tap saves nothing; two more set
		// Flag003, remove Toub028 and bring Toub031 in between 0.1 and 0.3 s later, with
		// kazupanel03 on Texture04 after its three taps.
		string output = Game.Play(Game.NewGame + string.Concat(Enumerable.Repeat("click Toub028;show kazupanel01;", 8)) + Clicks("Toub029", 4) + Clicks("Toub030", 1)
			+ "show Toub031;prefs;" + Clicks("Toub030", 2) + "show Toub028;show kazupanel03;wait 0.1;show Toub031;wait 0.2;show Toub031;prefs;click Toub029");
		Assert.Equal(new[] { 2, 3, 4, 5, 6, 1, 2, 3 }.Select(n => "Texture0" + n), Game.Field(output, "kazupanel01", "sprite"));
		Assert.Contains("collider off", Game.Lines(output, "Toub031:")[0]);
		// With nothing saved, prefs prints just "prefs ".
		Assert.Equal("prefs ", Game.Lines(output, "prefs")[0]);
		Assert.Contains("collider off", Game.Lines(output, "Toub031:")[1]);
		Game.Shows(output, ("Toub028", ": none"), ("kazupanel03", "sprite Texture04"), ("Toub031", "position (70, -40.2, 0)"), ("Toub031", "collider on"));
		Assert.Equal("prefs Flag003=1", Prefs(output));
		Assert.Single(Game.Lines(output, "play sound04"));
		// The solved panels' taps are gone with Toub028, after a restart too.
		Assert.Contains("nothing was hit: Toub029", output);
		Assert.Contains("nothing was hit: Toub030", Game.Resume("SceneNO=3 Flag003=1", "click Toub030"));
	}

	[Fact]
	public void J16_ColourSwatches()
	{
		string allButOne = Clicks("TouCC01", 5) + Clicks("TouCC02", 2) + Clicks("TouCC03", 3);
		// TouCC01 is tapped 6 times in all, TouCC02 twice and TouCC03 four times; one TouCC01 tap
		// turns CCC01a green (0.14, 0.65, 0.14), and the last TouCC03 tap completes CCC01a (0.85,
		// 0.75, 0), CCC02b (0.86, 0, 0) and CCC03a (0.21, 0.65, 1), which with Item04=3 saves
		// Flag007, removes TouCC01 and TouCC02 and makes Toub064 tappable.
		string output = Game.Resume("SceneNO=3 Item04=3", "click TouCC01;show CCC01a;" + allButOne + "prefs;click TouCC03;show CCC01a;show CCC02b;show CCC03a;show TouCC01;show Toub064;show Tottehenka01a;prefs;click TouCC02");
		Assert.Contains("color (0.14, 0.65, 0.14, 1)", Game.Lines(output, "CCC01a:")[0]);
		Assert.DoesNotContain("Flag007", Game.Lines(output, "prefs")[0]);
		Game.Shows(output, ("CCC01a", "color (0.85, 0.75, 0, 1)"), ("CCC02b", "color (0.86, 0, 0, 1)"), ("CCC03a", "color (0.21, 0.65, 1, 1)"),
			("TouCC01", ": none"), ("Toub064", "collider on"), ("Tottehenka01a", "color (1, 1, 1, 1)"));
		Assert.Contains("Flag007=1", Prefs(output));
		Assert.Contains("nothing was hit: TouCC02", output);
		Assert.Contains("nothing was hit: TouCC03", Game.Resume("SceneNO=3 Flag007=1", "click TouCC03"));

		// Before Item04 is used the right colours open nothing; seven taps come back to white.
		output = Game.Play(Game.NewGame + "click TouCC01;" + allButOne + "click TouCC03;prefs;show Toub064;" + Clicks("TouCC02", 5) + "show CCC02a");
		Assert.Equal("prefs ", Prefs(output));
		Game.Shows(output, ("Toub064", "collider off"), ("CCC02a", "color (1, 1, 1, 1)"));
	}

	[Fact]
	public void J17_ElevenLamps()
	{
		// With Item18=3, btnwbbs02 is lit first, the Lamps taps follow, and turning btnwbbs02 off
		// again saves Flag006, removes btnwbbs05 and brings Toub062 to (110, -60.8, 0) within 0.4
		// s.
		string output = Game.Resume("SceneNO=21 Item18=3", "click btnwbbs02;show WBbtn02;" + Lamps + "prefs;click btnwbbs02;show WBbtn02;show WBbtn11;show btnwbbs05;show Toub062;wait 0.4;show Toub062;prefs");
		Assert.Contains("sprite Texture02", Game.Lines(output, "WBbtn02:")[0]);
		Assert.DoesNotContain("Flag006", Game.Lines(output, "prefs")[0]);
		Assert.Contains("collider off", Game.Lines(output, "Toub062:")[0]);
		Game.Shows(output, ("WBbtn02", "sprite Texture01"), ("WBbtn11", "sprite Texture02"), ("btnwbbs05", ": none"), ("Toub062", "position (110, -60.8, 0)"), ("Toub062", "collider on"));
		Assert.Contains("Flag006=1", Prefs(output));
		// The text after the first sound04 line must hold sound12.
		Assert.Contains("play sound12", output.Split("play sound04")[1]);

		output = Game.Play(Game.NewGame + Lamps + "prefs;show btnwbbs01");
		Assert.Equal("prefs ", Prefs(output));
		Game.Shows(output, ("btnwbbs01", "collider on"));
	}

	[Fact]
	public void J18_InsetSlots()
	{
		// A slot button with nothing selected does nothing; with ItemWaku01 (Item02) selected,
		// MokuHamebtn01 takes the item (Item02=3), saves MokuFlug01=1 and shows it in Panehame01,
		// and a second tap hands it back (MokuFlug01=0, Item02=1). Each MokuFlugN holds the number
		// of the ItemWaku slot whose item went into button N: slots 3, 4, 1, 2 into buttons 1 to 4
		// give the solved 3, 4, 1, 2, after which MokuHamebtn01 is gone, Toub033 turns on and one
		// sound04 plays.
		string output = Game.Resume("SceneNO=17 Item02=1 Item05=1 Item10=1 Item13=1", "show Panehame01;click MokuHamebtn01;prefs;click ItemWaku01;click MokuHamebtn01;show Panehame01;prefs;"
			+ "click MokuHamebtn01;show Panehame01;show ItemWaku01;prefs;click ItemWaku03;click MokuHamebtn01;click ItemWaku04;click MokuHamebtn02;"
			+ "click ItemWaku01;click MokuHamebtn03;click ItemWaku02;click MokuHamebtn04;show Panehame01;show Panehame02;show Panehame03;show Panehame04;"
			+ "show MokuHamebtn01;show Toub033;show ItemWakuSS;prefs");
		string[] prefs = Game.Lines(output, "prefs");
		Assert.Equal("prefs Item02=1 Item05=1 Item10=1 Item13=1 SceneNO=17", prefs[0]);
		Assert.Equal("prefs Item02=3 Item05=1 Item10=1 Item13=1 MokuFlug01=1 SceneNO=17", prefs[1]);
		Assert.Equal("prefs Item02=1 Item05=1 Item10=1 Item13=1 MokuFlug01=0 SceneNO=17", prefs[2]);
		Assert.Equal("prefs Item02=3 Item05=3 Item10=3 Item13=3 MokuFlug01=3 MokuFlug02=4 MokuFlug03=1 MokuFlug04=2 SceneNO=17", prefs[3]);
		Assert.Equal(new[] { "Texture01", "Texture02", "Texture01" }, Game.Field(output, "Panehame01", "sprite").Take(3));
		Assert.Contains("sprite Texture02", Game.Lines(output, "ItemWaku01:")[0]);
		Game.Shows(output, ("Panehame01", "sprite Texture04"), ("Panehame02", "sprite Texture03"), ("Panehame03", "sprite Texture02"), ("Panehame04", "sprite Texture05"),
			("MokuHamebtn01", ": none"), ("Toub033", "collider on"), ("ItemWakuSS", "local (0, 15, 10)"));
		Assert.Single(Game.Lines(output, "play sound04"));
	}

	[Fact]
	public void J19_SquareButtons()
	{
		// In the wrong order T2 comes first, so the second T2 tap hits nothing; Shikakubtn01 is
		// lit, and 0.3 s later it is clear, T2 is tappable again and nothing is saved. The right
		// order with Item07 held saves Flag005, uses Item07 (3), shows Hashigoori, at (29.06,
		// -58.05, 0) 0.2 s later, and turns Toub043 on.
		string output = Game.Resume("SceneNO=20 Item07=1", "click ShikakubtnsT2;click ShikakubtnsT2;click ShikakubtnsT1;click ShikakubtnsT3;click ShikakubtnsT4;click ShikakubtnsT5;click ShikakubtnsT6;"
			+ "show Shikakubtn01;wait 0.3;show Shikakubtn01;show ShikakubtnsT2;prefs;" + Squares + "show Hashigoori;wait 0.2;show Hashigoori;show Toub043;show ItemWaku02;prefs");
		Assert.Contains("nothing was hit: ShikakubtnsT2", output);
		Assert.Contains("color (1, 1, 1, 1)", Game.Lines(output, "Shikakubtn01:")[0]);
		Assert.Contains("color (1, 1, 1, 0)", Game.Lines(output, "Shikakubtn01:")[1]);
		Assert.Equal("prefs Item07=1 SceneNO=20", Game.Lines(output, "prefs")[0]);
		Assert.Contains("color (1, 1, 1, 1)", Game.Lines(output, "Hashigoori:")[0]);
		Game.Shows(output, ("ShikakubtnsT2", "collider on"), ("Hashigoori", "position (29.06, -58.05, 0)"), ("Toub043", "collider on"), ("ItemWaku02", "sprite Texture05"));
		Assert.Equal("prefs Flag005=1 Item07=3 SceneNO=20", Prefs(output));
		Assert.Contains("play sound09", output);

		// Without Item07 the right order resets too.
		output = Game.Play(Game.NewGame + Squares + "wait 0.3;prefs;show ShikakubtnsT6;show Toub043");
		Assert.Equal("prefs ", Prefs(output));
		Game.Shows(output, ("ShikakubtnsT6", "collider on"), ("Toub043", "collider off"));
	}

	[Fact]
	public void J20_Ninjas()
	{
		// With nothing selected, tapping Toub026, Toub047, Toub025 or Toub044 sends a YariTobashi
		// or YariTobashi2 clone, and the first YariTobashi is gone 2 s later. Item09 from
		// ItemWaku03 on Toub025 sends a kunai, and Item08 from ItemWaku02 on Toub044 shows
		// Fukitutu; each ninja is partly faded at the next look and gone a second after it, along
		// with Toub025 or Toub044, while Toub026 and Toub047 are gone sooner. Both items end as 3.
		string output = Game.Play(Game.NewGame + "click Toub026;show YariTobashi(Clone);wait 2;show YariTobashi(Clone);click Toub047;show YariTobashi2(Clone);"
			+ "click Toub012;click Toub025;show YariTobashi(Clone);click ItemWaku03;click Toub025;show KunaiTobashi01(Clone);wait 1;show Toub026;show Toub025;"
			+ "wait 1;show ninja001;wait 1;show Toub025;show ninja001;show KunaiTobashi01(Clone);click Toub046;click Toub049;click Toub044;show YariTobashi2(Clone);click ItemWaku02;click Toub044;"
			+ "show Fukitutu;wait 0.7;show Toub047;show Toub044;wait 1;show ninja002;wait 1;show Toub044;show ninja002;show Fukitutu;prefs");
		Assert.DoesNotContain(": none", Game.Lines(output, "YariTobashi(Clone):")[0]);
		Assert.Contains(": none", Game.Lines(output, "YariTobashi(Clone):")[1]);
		Assert.DoesNotContain(": none", Game.Lines(output, "YariTobashi(Clone):")[2]);
		Assert.DoesNotContain(": none", Game.Lines(output, "YariTobashi2(Clone):")[0]);
		Assert.DoesNotContain(": none", Game.Lines(output, "KunaiTobashi01(Clone):")[0]);
		Assert.DoesNotContain(": none", Game.Lines(output, "Toub025:")[0]);
		Assert.Contains("color (1, 1, 1, 1)", Game.Lines(output, "Fukitutu:")[0]);
		Assert.DoesNotContain(": none", Game.Lines(output, "Toub044:")[0]);
		// A felled ninja fades, then goes with its Toub.
		Assert.All(new[] { "ninja001:", "ninja002:" }, ninja => Assert.Matches(@"material alpha 0\.[1-9]", Game.Lines(output, ninja)[0]));
		Game.Shows(output, ("Toub026", ": none"), ("Toub025", ": none"), ("ninja001", ": none"), ("KunaiTobashi01(Clone)", ": none"), ("YariTobashi2(Clone)", "position"),
			("Toub047", ": none"), ("Toub044", ": none"), ("ninja002", ": none"), ("Fukitutu", "material alpha 0"));
		Assert.Equal("prefs Item08=3 Item09=3", Prefs(output));
		Assert.Equal(6, Game.Lines(output, "play sound14").Length);
		Assert.Equal(2, Game.Lines(output, "play sound11").Length);
	}
}
