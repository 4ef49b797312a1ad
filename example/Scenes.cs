// The scenes and prefabs, built in code as plainly as can be (engine scenes are not written as files)
// and registered with the SceneManager stand-in. Sprites and sounds are blank placeholders, named so
// that `show` tells which one is drawn.
using System.Collections.Generic;
using System.Linq;
using SocialConnector;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each builder makes its scene's objects by name. The game's scripts and Commands.Hit find them
/// again with GameObject.Find, so a name changed here must match everywhere it is looked up.
/// </summary>
public static class Scenes
{
	// What the code only ever enables starts disabled, and what it only ever makes opaque starts clear.
	static readonly string[] tapsOff = { "Toub015", "Toub016", "Toub027", "Toub031", "Toub033", "Toub041", "Toub043", "Toub048", "Toub049", "Toub051", "Toub061", "Toub062", "Toub064", "Toub065" };
	/// <summary>
	/// Sprites made with alpha 0.
	/// </summary>
	static readonly string[] clear = { "Bg0102nobi", "Bg0103nobi", "Bg0602nobi", "Bg0702nobi", "Mikazukisan01", "Mikazukisan02", "Mikazukisan03", "saisenopn01", "saisenopn02", "saisenopn03", "jyute01", "jyute02", "Tottehenka01a", "Tottehenka01b", "Tottehenka02a", "Tottehenka02b", "Tottehenka03a", "Hashigoori", "Shikakubtn01", "Shikakubtn02", "Shikakubtn03", "Shikakubtn04", "Shikakubtn05", "Shikakubtn06", "Bg2303", "Bg2304", "Fukitutu" };
	static readonly string[] opaque = { "CCC01a", "CCC01b", "CCC02a", "CCC02b", "CCC03a", "CCC03b", "Chichin01", "Chichin02", "Hirakidoor01", "Hirakidoor02", "ninja001", "ninja002" };
	/// <summary>
	/// Pictures whose name does not start with kami show Texture01 from the start. The kami ones
	/// start with no sprite.
	/// </summary>
	static readonly string[] pictures = { "kazupanel01", "kazupanel02", "kazupanel03", "kami01", "kami02", "Panehame01", "Panehame02", "Panehame03", "Panehame04" };
	// Start places: the revealed items and the ladder are tweened from here to where the code puts them.
	static readonly Dictionary<string, Vector3> places = new Dictionary<string, Vector3> {
		["Toub031"] = new Vector3(70f, -41f), ["Toub062"] = new Vector3(110f, -61.5f), ["Hashigoori"] = new Vector3(29.06f, -59.5f),
	};
	// Sliders: name, sideways, lower and upper limit, the fixed other coordinate, start. Toub008 wants
	// sliddoor01 and 02 3.9 apart, Toub039 sliddoor04 past x 21.21, Toub054 sliddoor05 at x 17.6 or less.
	static readonly (string name, bool side, float small, float big, float other, float start)[] sliders = {
		("sliddoor01", true, 28f, 29.5f, -40.5f, 29f), ("sliddoor02", true, 30.5f, 32f, -40.5f, 31f),
		("sliddoor03", false, -39f, -37.5f, 70f, -39f), ("sliddoor04", true, 20f, 21.5f, -59.1f, 20f),
		("sliddoor05", true, 17.5f, 19f, -61f, 19f), ("sliddoor06", false, -58.9f, -57.4f, 110f, -58.9f),
	};

	/// <summary>
	/// Must run before the first LoadScene, since EngineHost looks scene builders up by name when
	/// the load happens.
	/// </summary>
	public static void Register()
	{
		EngineHost.RegisterScene("TitleScene", Title);
		EngineHost.RegisterScene("MainScene", MainScene);
		EngineHost.RegisterScene("Information", () => Wire(Obj("ButtonPush04"), Common()));
		EngineHost.RegisterScene("Ending", Ending);
		// Prefab objects are taken out of the scene before their components are added. Their
		// scripts are therefore never awakened, started or updated, and Find does not see them;
		// only copies made by Instantiate run.
		Prefab<Oyajikurukuru>("Kuruoyaji");
		Prefab<Yaritobashi001>("YariTobashi");
		Prefab<Yaritobashi002>("KunaiTobashi01");
		Prefab<Yaritobashi003>("YariTobashi2");
		Prefab<Yaritobashi004>("FTobashi01");
	}

	static void Title()
	{
		UIEventHandler ui = Common();
		Obj("commons").AddComponent<Commonobjs>();
		foreach (string name in new[] { "ButtonPush01", "ButtonPush03", "OurApps", "ReviewWrite", "UnityAds01" })
			Wire(Obj(name), ui);
		// Starts with its Canvas off, so Hit refuses these buttons until something enables it.
		Transform info = CanvasObj("CanvasInfo", false);
		foreach (string name in new[] { "ButtonPush02", "ButtonPush07", "ButtonPush06" })
			Wire(Obj(name, info), ui);
		Obj("Kazaguruma").AddComponent<AutoRotate>().angle = new Vector3(0, 0, -90);
		DoTwnPinPong bob = Obj("Chochin", null, 2f, 1f, 1.3f).AddComponent<DoTwnPinPong>();
		bob.ZahyouY = 1.5f;
		bob.PlayTimes = 1f;
		KumoMoveing cloud = Obj("Kumo", null, 0f, 3f).AddComponent<KumoMoveing>();
		cloud.Idouryou = -0.05f;
		cloud.XXsmall = -2f;
		cloud.XXbig = 2f;
		GameObject logo = Obj("TitleLogo");
		logo.AddComponent<Image>();
		Localizer localizer = logo.AddComponent<Localizer>();
		localizer.Idou001 = new Sprite { name = "Idou001" };
		localizer.Idou002 = new Sprite { name = "Idou002" };
		// The only title object with a collider, enabled from the start.
		Collider(SpriteObj("ToubOyaji", 1f, -2.41f, 0.1f, 1.3f), true).AddComponent<Oyajijump>();
		SpriteObj("ojibashiri03", 1f, -2.56f, 0.24f, 1.3f);
	}

	static void MainScene()
	{
		UIEventHandler ui = Common();
		// The camera sits at (0, -40, -10).
		GameObject camera = Obj("MainCamera", null, 0f, -40f, -10f);
		camera.AddComponent<MainMove>();
		for (int i = 1; i <= 5; i++) {
			// Parented to the camera, so the offsets are local. Slot i lies at x = 1.1·i − 3.3:
			// slot 1 at −2.2, slot 3 at 0, slot 5 at 2.2, all at y −3.4, z 10.
			GameObject slot = Collider(SpriteObj("ItemWaku0" + i, 1f, 1.1f * i - 3.3f, -3.4f, 10f, camera.transform), true);
			// Slots start with no sprite, since ImageChange is added without showing its first
			// texture.
			Pictures(slot, false);
			slot.AddComponent<ClickHandlerItem>();
		}
		SpriteObj("ItemWakuSS", 1f, 0f, 15f, 10f, camera.transform);
		foreach (string name in new[] { "Yajirushi01", "Yajirushi02", "Yajirushi03", "ButtonPush05" })
			Wire(Obj(name), ui);
		Transform info = CanvasObj("CanvasInfo", false);
		Wire(Obj("ButtonPush04", info), ui);
		Wire(Obj("ButtonPush06", info), ui);
		Transform items = CanvasObj("CanvasItems", false);
		for (int i = 1; i <= 19; i++)
			Obj("ItemBig" + i.ToString("00"), items).AddComponent<Image>().enabled = false;
		// These two buttons call a method other than their own name.
		Wire(Obj("ItemBig06cp", items), ui, "BigItemClick006").GetComponent<Image>().enabled = false;
		Wire(Obj("ItemBig17cp", items), ui, "BigItemClick017").GetComponent<Image>().enabled = false;
		Wire(Obj("ButtonPush08", items), ui);

		// Every tap target whose name is a MainMove handler.
		Transform lamps = Obj("btnwbbs").transform, insets = Obj("MokuHamebtns").transform;
		// The taps are Toub001–Toub067, Toub019b, TouCC01–03, btnwbbs01–11 under btnwbbs,
		// MokuHamebtn01–04 under MokuHamebtns, and ShikakubtnsT1–6: 92 in all.
		IEnumerable<(string, Transform)> taps = Enumerable.Range(1, 67).Select(n => ("Toub" + n.ToString("000"), (Transform)null))
			.Append(("Toub019b", null))
			.Concat(Enumerable.Range(1, 3).Select(n => ("TouCC0" + n, (Transform)null)))
			.Concat(Enumerable.Range(1, 11).Select(n => ("btnwbbs" + n.ToString("00"), lamps)))
			.Concat(Enumerable.Range(1, 4).Select(n => ("MokuHamebtn0" + n, insets)))
			.Concat(Enumerable.Range(1, 6).Select(n => ("ShikakubtnsT" + n, (Transform)null)));
		foreach ((string name, Transform parent) in taps)
			Collider(SpriteObj(name, 1f, 0f, 0f, 0f, parent), !tapsOff.Contains(name)).AddComponent<ClickHandler>();
		foreach (string name in clear)
			SpriteObj(name, 0f);
		foreach (string name in opaque)
			SpriteObj(name, 1f);
		// A solved puzzle's taps, and a felled ninja, go with the one that MainMove destroys.
		foreach ((string name, string parent) in new[] { ("Toub029", "Toub028"), ("Toub030", "Toub028"), ("TouCC02", "TouCC01"), ("TouCC03", "TouCC01"), ("ninja001", "Toub025"), ("ninja002", "Toub044") })
			GameObject.Find(name).transform.SetParent(GameObject.Find(parent).transform);
		foreach (string name in pictures)
			Pictures(SpriteObj(name, 1f), !name.StartsWith("kami"));
		for (int i = 1; i <= 11; i++)
			Pictures(SpriteObj("WBbtn" + i.ToString("00"), 1f), true);
		foreach (var s in sliders) {
			// A sideways slider takes start as x and the fixed value as y; an upright one is the
			// reverse. So sliddoor03 starts at (70, -39). Only sliddoor05 starts with its collider
			// off.
			GameObject door = Collider(SpriteObj(s.name, 1f, s.side ? s.start : s.other, s.side ? s.other : s.start), s.name != "sliddoor05");
			if (s.side) {
				DrugHandlerSide side = door.AddComponent<DrugHandlerSide>();
				(side.Xsmall, side.Xbig, side.Yz) = (s.small, s.big, s.other);
			} else {
				DrugHandler02 up = door.AddComponent<DrugHandler02>();
				(up.Ysmall, up.Ybig, up.Xz) = (s.small, s.big, s.other);
			}
		}
		// Runs after every object exists. All three are top-level, so this world position is also
		// their local one.
		foreach (KeyValuePair<string, Vector3> place in places)
			GameObject.Find(place.Key).transform.position = place.Value;
	}

	static void Ending()
	{
		UIEventHandler ui = Common();
		GameObject share = Obj("SocialPost");
		// The share button calls the method SocialPost on the SocialConnectorPost added beside it.
		Wire(share, share.AddComponent<SocialConnectorPost>(), "SocialPost");
		foreach (string name in new[] { "ButtonPush04end", "ReviewWrite", "OurApps" })
			Wire(Obj(name), ui);
	}

	/// <summary>What every scene has: the fade canvas, opaque at first, the sounds and the UI handler.</summary>
	static UIEventHandler Common()
	{
		// Enabled, so Hit refuses every target until this Canvas is turned off.
		Transform fade = CanvasObj("CanvasFade", true);
		GameObject sounds = Obj("SoundManegers");
		sounds.AddComponent<AudioSource>();
		SEplay se = sounds.AddComponent<SEplay>();
		for (int i = 1; i <= 25; i++)
			typeof(SEplay).GetField("sound" + i.ToString("00")).SetValue(se, new AudioClip { name = "sound" + i.ToString("00") });
		UIEventHandler ui = Obj("UIEventHandler").AddComponent<UIEventHandler>();
		// The handler's CanvasGroup is on the fade object itself.
		ui.canvasGroup = fade.gameObject.AddComponent<CanvasGroup>();
		return ui;
	}

	/// <summary>
	/// The parent is set before localPosition, so x, y, z are relative to the parent. With no
	/// parent they are world coordinates. The constructor also adds the object to the scene list.
	/// </summary>
	static GameObject Obj(string name, Transform parent = null, float x = 0f, float y = 0f, float z = 0f)
	{
		GameObject go = new GameObject(name);
		go.transform.SetParent(parent);
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}

	/// <summary>
	/// White tinted by alpha, with no sprite assigned.
	/// </summary>
	static GameObject SpriteObj(string name, float alpha, float x = 0f, float y = 0f, float z = 0f, Transform parent = null)
	{
		GameObject go = Obj(name, parent, x, y, z);
		go.AddComponent<SpriteRenderer>().color = new Color(1, 1, 1, alpha);
		return go;
	}

	static GameObject Collider(GameObject go, bool enabled)
	{
		go.AddComponent<BoxCollider>().enabled = enabled;
		return go;
	}

	static Transform CanvasObj(string name, bool enabled)
	{
		GameObject go = Obj(name);
		go.AddComponent<Canvas>().enabled = enabled;
		return go.transform;
	}

	/// <summary>A UI button: an Image and a Button whose OnClick list calls the method it is named after.</summary>
	static GameObject Wire(GameObject go, Component target, string method = null)
	{
		go.AddComponent<Image>();
		// The method name is resolved when clicked, defaulting to the object's name.
		// EngineHost.Call returns false without a message when the target has no parameterless
		// method of that name.
		go.AddComponent<Button>().onClick.AddListener(() => EngineHost.Call(target, method ?? go.name));
		return go;
	}

	/// <summary>ImageChange with a placeholder for each of its sixteen textures.</summary>
	static void Pictures(GameObject go, bool showFirst)
	{
		ImageChange change = go.AddComponent<ImageChange>();
		for (int i = 1; i <= 16; i++)
			typeof(ImageChange).GetField("Texture" + i.ToString("00")).SetValue(change, new Sprite { name = "Texture" + i.ToString("00") });
		if (showFirst)
			go.GetComponent<SpriteRenderer>().sprite = change.Texture01;
	}

	static void Prefab<T>(string name) where T : Component, new()
	{
		GameObject go = new GameObject(name);
		EngineHost.RegisterPrefab(go);
		go.AddComponent<SpriteRenderer>();
		go.AddComponent<T>();
	}
}
