// Stand-in for Unity's player loop: the host calls that the example and the tests use to drive the
// scripts (frames on a simulated clock, scene builders, prefabs, the mouse button). Not part of Unity's API.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class EngineHost
	{
		internal const float FrameTime = 1f / 60f;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly List<MonoBehaviour> starting = new List<MonoBehaviour>();
		static readonly List<(double due, Component owner, Action act)> timers = new List<(double, Component, Action)>();
		static string sceneToLoad;
		internal static double now;
		internal static bool mouseUp, mouseUpNext;

		public static void RegisterScene(string name, Action build)
		{
			scenes[name] = build;
		}

		/// <summary>Takes the object out of the scene, so that Resources.Load can hand it out as a prefab.</summary>
		public static void RegisterPrefab(GameObject prefab)
		{
			objects.Remove(prefab);
			prefab.live = false;
			prefabs[prefab.name] = prefab;
		}

		/// <summary>The button is seen released in the next frame.</summary>
		public static void ReleaseMouse()
		{
			mouseUpNext = true;
		}

		/// <summary>One frame of 1/60 s: Start, Update, due Invoke calls and Destroys, then the frame's end.</summary>
		public static void Frame()
		{
			now += FrameTime;
			mouseUp = mouseUpNext;
			mouseUpNext = false;
			List<MonoBehaviour> toStart = starting.ToList();
			starting.Clear();
			foreach (MonoBehaviour mb in toStart.Where(m => !m.destroyed))
				Call(mb, "Start");
			foreach (MonoBehaviour mb in objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList())
				if (mb.enabled && !mb.destroyed)
					Call(mb, "Update");
			for (int i = 0; i < timers.Count; i++) {
				var timer = timers[i];
				if (timer.due > now + 1e-6)
					continue;
				timers.RemoveAt(i--);
				if (timer.owner == null || !timer.owner.destroyed)
					Run(timer.act);
			}
			mouseUp = false;
			if (sceneToLoad != null) {
				string name = sceneToLoad;
				sceneToLoad = null;
				LoadNow(name);
			}
		}

		public static void RunSeconds(float seconds)
		{
			for (int n = (int)Math.Round(seconds / FrameTime); n > 0; n--)
				Frame();
		}

		internal static void LoadScene(string name)
		{
			sceneToLoad = name;
		}

		static void LoadNow(string name)
		{
			foreach (GameObject go in objects.Where(o => !o.kept && o.transform.parent == null).ToList())
				Remove(go);
			Debug.Log("scene " + name);
			scenes[name]();
		}

		internal static void Add(GameObject go)
		{
			go.live = true;
			objects.Add(go);
		}

		internal static void Awaken(MonoBehaviour mb)
		{
			Call(mb, "Awake");
			starting.Add(mb);
		}

		internal static void Remove(Object obj)
		{
			if (obj is Component c) {
				c.gameObject.components.Remove(c);
			} else if (obj is GameObject go && !go.destroyed) {
				go.destroyed = true;
				objects.Remove(go);
				go.transform.parentTransform?.children.Remove(go.transform);
				foreach (Transform child in go.transform.children.ToList())
					Remove(child.gameObject);
			}
		}

		internal static void Later(float seconds, Component owner, Action act)
		{
			timers.Add((now + seconds, owner, act));
		}

		/// <summary>Calls a method by name, as Unity's messages do; an exception is logged and the game goes on.</summary>
		public static bool Call(Component target, string methodName)
		{
			for (Type t = target.GetType(); t != typeof(MonoBehaviour) && t != null; t = t.BaseType) {
				MethodInfo m = t.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (m != null) {
					Run(() => m.Invoke(target, null));
					return true;
				}
			}
			return false;
		}

		/// <summary>Runs a script's event; an exception is logged with its message and the loop goes on.</summary>
		public static void Run(Action act)
		{
			try {
				act();
			} catch (Exception e) {
				if (e is TargetInvocationException && e.InnerException != null)
					e = e.InnerException;
				Debug.LogError(e.GetType().Name + ": " + e.Message);
			}
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>At the end of the frame, every object not kept is destroyed and the named scene is built.</summary>
		public static void LoadScene(string sceneName)
		{
			EngineHost.LoadScene(sceneName);
		}
	}
}
