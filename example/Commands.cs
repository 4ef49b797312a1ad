// The command reader: one command a line, so that a file of them can be piped in. Taps and drags
// reach an object only as Hit checks.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Commands
{
	/// <summary>
	/// Reads until the reader returns null; words split on spaces with empty ones dropped, and a
	/// first word starting with # marks a comment line. Each command, frames included, finishes
	/// before the next line is read.
	/// </summary>
	public static void Run(TextReader input)
	{
		string line;
		while ((line = input.ReadLine()) != null) {
			string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0 || w[0].StartsWith("#"))
				continue;
			switch (w[0]) {
			case "click":
				// Pointer-down and click reach the hit object with no frame between them. Press
				// then runs the frame in which the mouse is seen released.
				Press(w[1], go => {
					Send<IPointerDownHandler>(go, h => h.OnPointerDown(new PointerEventData()));
					Send<IPointerClickHandler>(go, h => h.OnPointerClick(new PointerEventData()));
				});
				break;
			case "hold":
				Press(w[1], go => {
					Send<IPointerDownHandler>(go, h => h.OnPointerDown(new PointerEventData()));
					// RunSeconds rounds to whole 1/60 s frames, so hold for 0.5 runs 30 frames
					// between press and release.
					EngineHost.RunSeconds(Number(w[2]));
					// Released over what was pressed: a click, as in Unity.
					if (Hit(w[1]) == go)
						Send<IPointerClickHandler>(go, h => h.OnPointerClick(new PointerEventData()));
				});
				break;
			case "drag":
				Press(w[1], go => {
					// Begin-drag and drag share one event whose delta is the two numbers, so drag
					// sliddoor01 -1 0 delivers (-1, 0) in a single step.
					PointerEventData data = new PointerEventData { delta = new Vector2(Number(w[2]), Number(w[3])) };
					Send<IBeginDragHandler>(go, h => h.OnBeginDrag(data));
					Send<IDragHandler>(go, h => h.OnDrag(data));
				});
				break;
			case "wait":
				// wait 1 runs 60 frames, and a time under half a frame, such as 0.005, rounds to
				// none.
				EngineHost.RunSeconds(Number(w[1]));
				break;
			case "show":
				Show(w[1]);
				break;
			case "prefs":
				Console.WriteLine("prefs " + string.Join(" ", PlayerPrefs.All.Select(kv => kv.Key + "=" + kv.Value)));
				break;
			default:
				Console.WriteLine("unknown command: " + line);
				break;
			}
		}
	}

	static float Number(string s) => float.Parse(s, CultureInfo.InvariantCulture);

	static void Press(string name, Action<GameObject> act)
	{
		GameObject go = Hit(name);
		if (go != null)
			act(go);
		else
			Console.WriteLine("nothing was hit: " + name);
		// The mouse is released whether or not anything was hit, and the next frame is the one run
		// here.
		EngineHost.ReleaseMouse();
		EngineHost.Frame();
	}

	/// <summary>The named object, if it is hit: it exists, its collider and image, if any, are enabled, no canvas on it
	/// or above it is off, and CanvasFade is not covering the screen.</summary>
	static GameObject Hit(string name)
	{
		GameObject go = GameObject.Find(name);
		// A missing collider or image gives null, which is not false, so only a present but
		// disabled one blocks the hit. Likewise, a missing CanvasFade counts as not covering.
		bool hit = go != null && go.GetComponent<BoxCollider>()?.enabled != false && go.GetComponent<Image>()?.enabled != false
			&& GameObject.Find("CanvasFade")?.GetComponent<Canvas>().enabled != true;
		// Climbs through every ancestor and stops at the first disabled Canvas. If go is null, hit
		// is already false and the loop never runs.
		for (Transform t = go?.transform; hit && t != null; t = t.parent)
			hit = t.gameObject.GetComponent<Canvas>()?.enabled != false;
		return hit ? go : null;
	}

	static void Send<T>(GameObject go, Action<T> call) where T : class
	{
		T handler = go.GetComponent<T>();
		// A missing handler is skipped. The call goes through EngineHost.Run, so its exception is
		// logged and the commands go on.
		if (handler != null)
			EngineHost.Run(() => call(handler));
	}

	static void Show(string name)
	{
		GameObject go = GameObject.Find(name);
		if (go == null) {
			Console.WriteLine(name + ": none");
			return;
		}
		Transform t = go.transform;
		// Rotation shows only z, with at most three decimals: 12.34567 prints as 12.346.
		List<string> parts = new List<string> { name + ": position " + t.position, "local " + t.localPosition, "scale " + t.localScale, "rotation " + t.eulerAngles.z.ToString("0.###", CultureInfo.InvariantCulture) };
		if (go.GetComponent<SpriteRenderer>() is SpriteRenderer sr)
			parts.Add("sprite " + (sr.sprite?.name ?? "none") + " color " + sr.color);
		if (go.GetComponent<Renderer>() is Renderer r)
			parts.Add("material alpha " + r.material.color.a.ToString("0.###", CultureInfo.InvariantCulture));
		if (go.GetComponent<BoxCollider>() is BoxCollider c)
			parts.Add("collider " + (c.enabled ? "on" : "off"));
		if (go.GetComponent<Image>() is Image i)
			parts.Add("image " + (i.enabled ? "on" : "off") + " " + (i.sprite?.name ?? "none"));
		if (go.GetComponent<Canvas>() is Canvas cv)
			parts.Add("canvas " + (cv.enabled ? "on" : "off"));
		if (go.GetComponent<CanvasGroup>() is CanvasGroup g)
			parts.Add("group alpha " + g.alpha.ToString("0.###", CultureInfo.InvariantCulture));
		Console.WriteLine(string.Join(" ", parts));
	}
}
