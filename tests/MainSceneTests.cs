/*
 * Drives the whole game through Game.Play and Game.Resume as typed command scripts and checks what
 * its show and prefs lines print: room arrows, hotspots, item pickup, the inventory bar, using and
 * combining items, and what a resumed save restores. Room and Cameras turn camera positions into
 * room numbers, and Arrows reads the three arrows' images from LookAtArrows samples. A prefs
 * string given to Resume is the saved state a run starts from, and most checks read the last prefs
 * or show line as the state after all commands. Each Play or Resume call starts its own game
 * process.
 */
using System.Linq;
using Xunit;

public class MainSceneTests
{
	/// <summary>
	/// Rooms 1 to 16 lie in a row at y -40 and rooms 17 onward in a row at y -60, ten units apart,
	/// so Room(4) gives (30, -40, -10) and Room(20) gives (30, -60, -10); camera spots off this
	/// grid, such as the y -80 and y -20 ones, are written out in full in the tests.
	/// </summary>
	static string Room(int room) => room <= 16 ? $"position ({(room - 1) * 10}, -40, -10)" : $"position ({(room - 17) * 10}, -60, -10)";

	/// <summary>
	/// Takes the position of every MainCamera show line, in order, and puts the "position " prefix
	/// back so each entry compares equal to a Room string.
	/// </summary>
	static string[] Cameras(string output) => Game.Field(output, "MainCamera", "position").Select(p => "position " + p).ToArray();

	/// <summary>Which of the three arrows the n-th look at them showed: "+" on, "-" off.</summary>
	static string Arrows(string output, int n) => string.Concat(new[] { "1", "2", "3" }.Select(a => Game.Lines(output, "Yajirushi0" + a + ":")[n].Contains("image on") ? "+" : "-"));

	/// <summary>
	/// One sample for Arrows: the three arrows are shown in order, so the n-th use of this string
	/// gives the n-th line of each arrow; Arrows fails with an index error if fewer samples were
	/// taken.
	/// </summary>
	const string LookAtArrows = "show Yajirushi01;show Yajirushi02;show Yajirushi03;";

	/// <summary>
	/// The first camera shown, after holding Yajirushi01 for 0.3 s, is room 4; from there
	/// Yajirushi01 steps back to 3, and Yajirushi02 steps forward to 4 and then round to 1. In room
	/// 1 only the side arrows show ("++-"), so the Yajirushi03 tap hits nothing; in room 5, reached
	/// by Toub001, only the down arrow shows, and it leads back to room 1.
	/// </summary>
	[Fact]
	public void J9_RoomArrows()
	{
		string output = Game.Play(Game.NewGame + "hold Yajirushi01 0.3;show MainCamera;click Yajirushi01;show MainCamera;click Yajirushi02;show MainCamera;"
			+ "click Yajirushi02;show MainCamera;" + LookAtArrows + "click Yajirushi03;"
			+ "click Toub001;show MainCamera;" + LookAtArrows + "click Yajirushi03;show MainCamera;"
			+ "drag sliddoor03 0 120;show sliddoor03;click Toub017;show sliddoor03");
		Assert.Equal(new[] { Room(4), Room(3), Room(4), Room(1), Room(5), Room(1) }, Cameras(output));
		Assert.Equal("++-", Arrows(output, 0));
		Assert.Equal("--+", Arrows(output, 1));
		Assert.Contains("nothing was hit: Yajirushi03", output);
		// The 120 drag lifts sliddoor03 one unit from y -39 (J22 reads 0.5 per 60); after Toub017
		// moves the camera to room 8 it is back at -39.
		Assert.Contains("position (70, -38, 0)", Game.Lines(output, "sliddoor03:")[0]);
		Assert.Contains("position (70, -39, 0)", Game.Line(output, "sliddoor03:"));
	}

	/// <summary>
	/// Five Yajirushi02 taps go round rooms 2, 3, 4, 1 and back to 2, and Yajirushi01 steps back
	/// one. The resumed run starts in room 17, where all three arrows show; the five arrow samples
	/// are taken in rooms 17, 20, 21, 25 and 26, and room 25 is reached by going down once from
	/// room 27, which Toub057 leads to.
	/// </summary>
	[Fact]
	public void J9_ArrowsRingChainAndDefaults()
	{
		string ring = Game.Play(Game.NewGame + "click Yajirushi02;show MainCamera;click Yajirushi02;show MainCamera;click Yajirushi02;show MainCamera;"
			+ "click Yajirushi02;show MainCamera;click Yajirushi02;show MainCamera;click Yajirushi01;show MainCamera");
		Assert.Equal(new[] { Room(2), Room(3), Room(4), Room(1), Room(2), Room(1) }, Cameras(ring));

		string chain = Game.Resume("SceneNO=17", LookAtArrows + "click Yajirushi01;show MainCamera;" + LookAtArrows + "click Yajirushi02;click Yajirushi02;show MainCamera;"
			+ LookAtArrows + "click Yajirushi01;click Yajirushi03;show MainCamera;click Toub057;click Yajirushi03;" + LookAtArrows
			+ "click Yajirushi01;show MainCamera;" + LookAtArrows + "click Yajirushi02;click Yajirushi03;show MainCamera");
		Assert.Equal(new[] { Room(20), Room(21), Room(2), Room(26), Room(3) }, Cameras(chain));
		Assert.Equal(new[] { "+++", "-++", "+-+", "+-+", "-++" }, Enumerable.Range(0, 5).Select(n => Arrows(chain, n)));
	}

	/// <summary>
	/// Each visit taps a hotspot from the room the previous chain ended in, then the down arrow
	/// once per listed room, so the expected cameras are all the parent lists laid end to end;
	/// Toub045's entry means room 24 leads down to 23, then 20, then 2.
	/// </summary>
	[Fact]
	public void J9_DownArrowParents()
	{
		(string hotspot, int[] parents)[] visits = {
			("Toub001", new[] { 1 }), ("Toub003", new[] { 1 }), ("Toub017", new[] { 1 }), ("Toub032", new[] { 2 }), ("Toub009", new[] { 10, 3 }),
			("Toub006", new[] { 3 }), ("Toub022", new[] { 13, 4 }), ("Toub020", new[] { 13 }), ("Toub021", new[] { 13 }), ("Toub036", new[] { 17, 2 }),
			("Toub035", new[] { 17 }), ("Toub038", new[] { 21, 2 }), ("Toub045", new[] { 23, 20, 2 }), ("Toub057", new[] { 25, 3 }), ("Toub059", new[] { 25 }),
			("Toub063", new[] { 26, 3 }), ("Toub002", new[] { 1 }),
		};
		string output = Game.Play(Game.NewGame + string.Concat(visits.Select(v => "click " + v.hotspot + ";" + string.Concat(v.parents.Select(p => "click Yajirushi03;show MainCamera;")))));
		Assert.Equal(visits.SelectMany(v => v.parents).Select(Room), Cameras(output));
		// There are 17 hotspot taps and 25 down-arrow taps, 42 in all, and the output holds one
		// sound01 line more than that, which the - 1 removes.
		Assert.Equal(visits.Sum(v => v.parents.Length + 1), Game.Lines(output, "play sound01").Length - 1);
	}

	/// <summary>
	/// Toub046's effect in room 24 is gone once the down arrow leaves it: Toub048 and Toub049 can
	/// no longer be tapped and Bg2303 is transparent. sliddoor04, dragged by 120, and sliddoor06,
	/// dragged by 60, show the asserted positions after their room is left and entered again. With
	/// TTFlag=1, Yajirushi01 from room 25 and then Toub063 give (90, -80, -10) and (120, -80, -10)
	/// instead of Room(26) = (90, -60, -10) and Room(29) = (120, -60, -10).
	/// </summary>
	[Fact]
	public void J9_RoomsThatSnapOrFollowTTFlag()
	{
		string output = Game.Resume("SceneNO=24", "click Toub046;show Toub048;click Yajirushi03;show Toub048;show Bg2303;show Toub049;"
			+ "drag sliddoor04 120 0;click Toub035;show sliddoor04;click Yajirushi03;click Yajirushi01;click Toub059;drag sliddoor06 0 60;click Yajirushi03;click Toub059;show sliddoor06;"
			+ "click Yajirushi03;click Yajirushi01;show MainCamera;click Toub063;show MainCamera");
		Assert.Contains("collider on", Game.Lines(output, "Toub048:")[0]);
		Game.Shows(output, ("Toub048", "collider off"), ("Bg2303", "color (1, 1, 1, 0)"), ("Toub049", "collider off"),
			("sliddoor04", "position (20, -59.1, 0)"), ("sliddoor06", "position (110, -58.9, 0)"));
		Assert.Equal(new[] { Room(26), Room(29) }, Cameras(output));

		output = Game.Resume("SceneNO=25 TTFlag=1", "click Yajirushi01;show MainCamera;click Toub063;show MainCamera");
		Assert.Equal(new[] { "position (90, -80, -10)", "position (120, -80, -10)" }, Cameras(output));
	}

	/// <summary>
	/// Each hotspot is tapped after the previous one moved the camera, and each move saves its room
	/// as SceneNO, which the following prefs command prints. MokuFlug01 to 04 = 3, 4, 1, 2 are the
	/// values J18 ends with once all four inset slots are filled, which leaves Toub033 tappable;
	/// here Toub033 leads to room 17.
	/// </summary>
	[Fact]
	public void J10_Hotspots()
	{
		(string hotspot, int room)[] rooms = {
			("Toub001", 5), ("Toub002", 6), ("Toub003", 7), ("Toub006", 12), ("Toub007", 10), ("Toub009", 11), ("Toub017", 8), ("Toub018", 5), ("Toub020", 15),
			("Toub021", 16), ("Toub022", 14), ("Toub032", 9), ("Toub033", 17), ("Toub035", 19), ("Toub036", 18), ("Toub038", 22), ("Toub045", 24),
			("Toub057", 27), ("Toub059", 28), ("Toub063", 29), ("Toub066", 29),
		};
		string output = Game.Resume("SceneNO=1 MokuFlug01=3 MokuFlug02=4 MokuFlug03=1 MokuFlug04=2 Flag001=1 Flag002=1",
			string.Concat(rooms.Select(r => "click " + r.hotspot + ";show MainCamera;prefs;")) + "click Toub005;show MainCamera;click Toub004;show MainCamera");
		// Toub005 and Toub004 lead off the Room grid, to (10, -20, -10) and (0, -20, -10).
		Assert.Equal(rooms.Select(r => Room(r.room)).Append("position (10, -20, -10)").Append("position (0, -20, -10)"), Cameras(output));
		Assert.Equal(rooms.Select(r => "SceneNO=" + r.room), Game.Lines(output, "prefs").Select(l => l.Split(' ').Single(p => p.StartsWith("SceneNO"))));
		Assert.Equal(rooms.Length, Game.Lines(output, "play sound01").Length - 2);
		Assert.Equal(2, Game.Lines(output, "play sound08").Length);
	}

	/// <summary>
	/// Several seeded prefs and opening moves match other tests: J15 shows Flag003 bringing in
	/// Toub031, J17 shows Flag006 bringing in Toub062, and J14 shows that a 180 drag of sliddoor04
	/// lets Toub039 give Item06 and that Toub046 makes Toub049 tappable.
	/// </summary>
	[Fact]
	public void J11_PickUpItems()
	{
		(string pickup, string item, string slot, string texture)[] items = {
			("Toub011", "Item01", "ItemWaku01", "Texture01"), ("Toub034", "Item03", "ItemWaku01", "Texture04"), ("Toub031", "Item05", "ItemWaku02", "Texture01"),
			("Toub039", "Item06", "ItemWaku02", "Texture03"), ("Toub049", "Item08", "ItemWaku02", "Texture06"), ("Toub012", "Item09", "ItemWaku03", "Texture01"),
			("Toub024", "Item10", "ItemWaku03", "Texture03"), ("Toub041", "Item11", "ItemWaku03", "Texture05"), ("Toub052", "Item12", "ItemWaku03", "Texture07"),
			("Toub027", "Item13", "ItemWaku04", "Texture01"), ("Toub055", "Item15", "ItemWaku04", "Texture05"),
			("Toub042", "Item17", "ItemWaku05", "Texture03"), ("Toub062", "Item19", "ItemWaku05", "Texture06"),
		};
		string output = Game.Resume("SceneNO=1 Flag003=1 Flag004=1 Flag006=1 Item16=3", "drag sliddoor04 180 0;click Toub046;"
			+ string.Concat(items.Select(i => "click " + i.pickup + ";show " + i.slot + ";show " + i.pickup + ";")) + "prefs");
		// Each round shows exactly one slot, so the i-th ItemWaku line belongs to the i-th pickup;
		// items 01 and 03 go to ItemWaku01, 05, 06 and 08 to 02, 09 to 12 to 03, 13 and 15 to 04,
		// and 17 and 19 to 05, and each slot shows its newest item's texture.
		string[] slots = Game.Lines(output, "ItemWaku");
		for (int i = 0; i < items.Length; i++) {
			Assert.StartsWith(items[i].slot + ":", slots[i]);
			Assert.Contains("sprite " + items[i].texture, slots[i]);
			// Only the final prefs line is read, so this checks that every item is still 1 at the
			// end, not only just after its own pickup.
			Assert.Contains(items[i].item + "=1", Game.Line(output, "prefs"));
			// A pickup is either removed, so its show line says none, or left in place with its
			// collider off.
			Assert.True(output.Contains(items[i].pickup + ": none") || Game.Line(output, items[i].pickup + ":").Contains("collider off"), items[i].pickup);
		}
		Assert.Equal(items.Length, Game.Lines(output, "play sound03").Length);
	}

	/// <summary>
	/// Tapping a slot selects its item, saved as 2, and moves the ItemWakuSS frame onto it (-2.2
	/// for ItemWaku01, 0 for ItemWaku03); tapping another slot moves the selection, and tapping the
	/// selected slot again sets it back to 1 and parks the frame at y 15. A 0.55 s hold leaves
	/// CanvasItems closed, a 0.65 s hold opens it with the held slot's ItemBig01, and ButtonPush08
	/// closes it.
	/// </summary>
	[Fact]
	public void J12_Inventory()
	{
		string output = Game.Play(Game.NewGame + "click Toub011;click Toub012;click ItemWaku01;show ItemWakuSS;prefs;click ItemWaku03;show ItemWakuSS;prefs;"
			+ "click ItemWaku03;show ItemWakuSS;prefs;hold ItemWaku01 0.55;show CanvasItems;hold ItemWaku01 0.65;show CanvasItems;show ItemBig01;show ItemBig09;"
			+ "click ButtonPush08;show CanvasItems");
		Assert.Equal(new[] { "(-2.2, -3.4, 10)", "(0, -3.4, 10)", "(0, 15, 10)" }, Game.Field(output, "ItemWakuSS", "local"));
		Assert.Equal(new[] { "prefs Item01=2 Item09=1", "prefs Item01=1 Item09=2", "prefs Item01=1 Item09=1" }, Game.Lines(output, "prefs"));
		Assert.Equal(new[] { "off", "on", "off" }, Game.Field(output, "CanvasItems", "canvas"));
		Game.Shows(output, ("ItemBig01", "image on"), ("ItemBig09", "image off"));
	}

	[Fact]
	public void J13_UseItems()
	{
		// Toub019 tapped with nothing selected uses nothing, so Item01 stays 1; after ItemWaku01
		// is selected and Toub019b tapped, Toub019 is gone and ItemWaku01 shows Texture02. Used
		// items end as 3 in prefs.
		string output = Game.Play(Game.NewGame + "click Toub011;click Toub019;prefs;click ItemWaku01;click Toub019b;show ItemWaku01;show ItemWakuSS;show Toub019;"
			+ "click Toub034;click ItemWaku01;click Toub040;show Toub041;click Toub056;show ItemWaku01;click ItemWaku01;click Toub060;show Toub061;show kami01;show ItemWaku01;"
			+ "click Toub061;show kami01;click Toub023;click ItemWaku05;click Toub010;wait 0.5;show Mikazukisan01;show Hirakidoor01;show Toub027;"
			+ "click Toub041;click ItemWaku03;click Toub050;wait 0.6;show saisenopn01;click Toub051;click ItemWaku04;click Toub037;show MainCamera;"
			+ "click Toub052;click ItemWaku03;click Toub053;show sliddoor05;show jyute01;prefs");
		Assert.Equal("prefs Item01=1", Game.Lines(output, "prefs")[0]);
		// Flag entries and Item13 are dropped from the printed line and SceneNO from the expected
		// one, so only the listed items and KamiFlag must match, in this order.
		Assert.Equal("prefs Item01=3 Item02=1 Item03=3 Item04=3 Item11=3 Item12=3 Item14=3 Item16=3 KamiFlag=1 SceneNO=0".Split(' ').Where(p => !p.StartsWith("SceneNO")),
			Game.Line(output, "prefs").Split(' ').Where(p => !p.StartsWith("Flag") && !p.StartsWith("Item13")));
		Assert.Contains("sprite Texture02", Game.Lines(output, "ItemWaku01:")[0]);
		Assert.Contains("sprite Texture05", Game.Lines(output, "ItemWaku01:")[1]);
		Game.Shows(output, ("ItemWaku01", "sprite Texture06"), ("ItemWakuSS", "local (0, 15, 10)"), ("Toub019", ": none"), ("Toub041", "collider on"),
			("Toub061", "collider on"), ("kami01", ": none"), ("Mikazukisan01", "color (1, 1, 1, 1)"), ("Hirakidoor01", "position (-1.47, -1.14, 0)"),
			("Toub027", "collider on"), ("saisenopn01", "color (1, 1, 1, 1)"), ("MainCamera", "position (10, -80, -10)"), ("sliddoor05", "collider on"), ("jyute01", "color (1, 1, 1, 1)"));
		Assert.Contains("sprite Texture01", Game.Lines(output, "kami01:")[0]);
		Assert.Contains("play sound17", output);

		// Holding ItemWaku02 opens Item06's big picture, and tapping ItemBig06cp leaves Item06=3,
		// Item07=1 and ItemBig07 shown. The run ends with TTFlag=1 saved and the camera at (120,
		// -80, -10) after Toub065 and a 0.4 s wait, the spot J9 reaches with TTFlag=1.
		output = Game.Resume("SceneNO=1 Item06=1 Item18=1 Item19=1 Flag007=1", "hold ItemWaku02 0.7;show ItemBig06cp;click ItemBig06cp;show ItemBig07;show ItemWaku02;"
			+ "click ButtonPush08;click ItemWaku05;click Toub064;show Toub065;show Tottehenka02a;click ItemWaku05;click Toub058;show Chichin01;wait 0.7;show Chichin02;"
			+ "click Toub065;wait 0.4;show MainCamera;prefs");
		Assert.Equal("prefs Flag007=1 Item06=3 Item07=1 Item18=3 Item19=3 SceneNO=1 TTFlag=1", Game.Line(output, "prefs"));
		Game.Shows(output, ("ItemBig06cp", "image on"), ("ItemBig07", "image on"), ("ItemWaku02", "sprite Texture04"), ("Toub065", "collider on"),
			("Tottehenka02a", "color (1, 1, 1, 1)"), ("Chichin01", ": none"), ("Chichin02", "material alpha 0"), ("MainCamera", "position (120, -80, -10)"));
		Assert.Contains("play sound16", output);
	}

	[Fact]
	public void J13_BigItemClick017_CombinesItem15AndItem17()
	{
		// With Item15 selected from ItemWaku04, tapping ItemBig17cp in the opened ItemBig17 view
		// uses both items (3) and adds Item18, shown in ItemWaku05 as Texture04.
		string output = Game.Resume("SceneNO=20 Item15=1 Item17=1", "hold ItemWaku05 0.7;show ItemBig17;click ItemWaku04;click ItemBig17cp;show ItemBig18;show ItemWaku05;prefs");
		Assert.Contains("image on", Game.Line(output, "ItemBig17:"));
		// Splitting on "ItemBig17:" keeps the text after that show line, so sound02 must be
		// printed after it.
		Assert.Contains("play sound02", output.Split("ItemBig17:")[1]);
		Game.Shows(output, ("ItemBig18", "image on"), ("ItemWaku05", "sprite Texture04"));
		Assert.Equal("prefs Item15=3 Item17=3 Item18=1 SceneNO=20", Game.Line(output, "prefs"));
	}

	[Fact]
	public void J21_Resume()
	{
		// Each saved pref is checked against what it restores: Flag001 shows Bg0102nobi and turns
		// off Toub013 as the tap in J14 does, Flag003 rebuilds J15's solved panels on Texture03,
		// 05 and 04 with Toub031 at (70, -40.2, 0), MokuFlug01=3 puts Texture04 in Panehame01 as
		// J18 ends, and Item01=3 with Item02=1 leaves ItemWaku01 on Texture02.
		string output = Game.Resume("SceneNO=22 Flag001=1 Flag003=1 Item01=3 Item02=1 Item07=2 MokuFlug01=3",
			"show MainCamera;show Bg0102nobi;show Toub013;show Toub015;show Toub028;show Toub031;show kazupanel01;show kazupanel02;show kazupanel03;"
			+ "show ItemWaku01;show ItemWaku02;show ItemWakuSS;show Toub011;show Toub019b;show Panehame01;prefs;click ItemWaku02;prefs");
		Game.Shows(output, ("MainCamera", Room(22)), ("Bg0102nobi", "color (1, 1, 1, 1)"), ("Toub013", "collider off"), ("Toub015", "collider on"), ("Toub028", ": none"),
			("Toub031", "position (70, -40.2, 0)"), ("Toub031", "collider on"), ("kazupanel01", "sprite Texture03"), ("kazupanel02", "sprite Texture05"), ("kazupanel03", "sprite Texture04"),
			("ItemWaku01", "sprite Texture02"), ("ItemWaku02", "sprite Texture04"), ("ItemWakuSS", "local (0, 15, 10)"), ("Toub011", ": none"), ("Toub019b", ": none"), ("Panehame01", "sprite Texture04"));
		// The selected Item07 comes back as held: one tap selects it again.
		Assert.Equal(new[] { "Item07=1", "Item07=2" }, Game.Lines(output, "prefs").Select(l => l.Split(' ').Single(p => p.StartsWith("Item07"))));
	}

	[Fact]
	public void J21_ARestartRestoresEachSolvedPuzzle()
	{
		(string name, string expected)[] restored = {
			("Toub040", ": none"), ("ShikakubtnsT1", ": none"), ("Shikakubtn06", "color (1, 1, 1, 1)"), ("Hashigoori", "position (29.06, -58.05, 0)"),
			("Toub043", "collider on"), ("btnwbbs", ": none"), ("WBbtn11", "sprite Texture02"), ("WBbtn10", "sprite Texture01"), ("Toub062", "position (110, -60.8, 0)"),
			("Toub062", "collider on"), ("TouCC01", ": none"), ("CCC03b", "color (0.21, 0.65, 1, 1)"), ("Tottehenka01b", "color (1, 1, 1, 1)"), ("MokuHamebtns", ": none"),
			("Toub033", "collider on"), ("Toub060", ": none"), ("kami02", ": none"), ("Toub061", ": none"), ("ItemWaku01", "sprite Texture06"), ("Toub050", ": none"),
			("Toub051", "collider on"), ("saisenopn03", "color (1, 1, 1, 1)"), ("sliddoor05", "collider on"), ("jyute02", "color (1, 1, 1, 1)"), ("Toub010", ": none"),
			("Hirakidoor02", ": none"), ("Mikazukisan03", "color (1, 1, 1, 1)"), ("Toub027", "collider on"), ("Chichin02", ": none"), ("Toub058", ": none"),
			("Toub064", "collider on"), ("Tottehenka02b", "color (1, 1, 1, 0)"), ("Tottehenka03a", "color (1, 1, 1, 1)"),
			("Toub044", ": none"), ("Toub047", ": none"), ("Toub025", ": none"), ("Toub026", ": none"), ("ItemWaku05", "sprite Texture05"),
			("ninja001", ": none"), ("ninja002", ": none"),
		};
		// Every puzzle flag and used item is seeded; the list above is what each solved puzzle
		// leaves in the other tests, such as Hashigoori and Toub043 from J19, WBbtn11 and Toub062
		// from J17 and the swatch colours from J16. SceneNO=29 with TTFlag=1 puts the camera at
		// (120, -80, -10), not Room(29) = (120, -60, -10).
		string output = Game.Resume("SceneNO=29 Flag004=1 Flag005=1 Flag006=1 Flag007=1 MokuFlug01=3 MokuFlug02=4 MokuFlug03=1 MokuFlug04=2 Item04=3 KamiFlag=1 "
			+ "Item11=3 Item12=3 Item16=3 Item18=3 TTFlag=1 Item08=3 Item09=3", string.Concat(restored.Select(r => "show " + r.name + ";")) + "show MainCamera");
		Game.Shows(output, restored);
		Game.Shows(output, ("MainCamera", "position (120, -80, -10)"));
	}

	[Fact]
	public void J22_Sliders()
	{
		// A 60 drag moves sliddoor01 to x 28.5 and sliddoor03 to y -38.5, and a 600 drag stops at
		// a limit: x 28 to 29.5 for sliddoor01, y -39 to -37.5 for sliddoor03. The six drags on
		// these two give six sound22 lines, while the sliddoor05 drag hits nothing and leaves it
		// at (19, -61, 0).
		string output = Game.Play(Game.NewGame + "drag sliddoor01 -60 0;show sliddoor01;drag sliddoor01 -600 0;show sliddoor01;drag sliddoor01 600 0;show sliddoor01;"
			+ "drag sliddoor03 0 60;show sliddoor03;drag sliddoor03 0 600;show sliddoor03;drag sliddoor03 0 -600;show sliddoor03;drag sliddoor05 -60 0;show sliddoor05");
		Assert.Equal(new[] { "(28.5, -40.5, 0)", "(28, -40.5, 0)", "(29.5, -40.5, 0)" }, Game.Field(output, "sliddoor01", "position"));
		Assert.Equal(new[] { "(70, -38.5, 0)", "(70, -37.5, 0)", "(70, -39, 0)" }, Game.Field(output, "sliddoor03", "position"));
		Assert.Equal(6, Game.Lines(output, "play sound22").Length);
		Assert.Contains("nothing was hit: sliddoor05", output);
		Assert.Contains("position (19, -61, 0)", Game.Line(output, "sliddoor05:"));
	}
}
