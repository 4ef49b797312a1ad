// Stand-in for Unity's object model (Object, GameObject, Component, Behaviour, MonoBehaviour,
// Transform): only the members that the game's scripts and the example call. Not a rebuild of Unity.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public static void Destroy(Object obj)
		{
			// Removes at once, unlike Unity, which destroys at the end of the current frame.
			EngineHost.Remove(obj);
		}

		public static void Destroy(Object obj, float t)
		{
			if (obj != null)
				EngineHost.Later(t, null, () => EngineHost.Remove(obj));
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null)
				go.kept = true;
		}

		/// <summary>A new GameObject with copies of the original's components and their field values.</summary>
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			GameObject source = original as GameObject;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.transform.position = position;
			copy.transform.localScale = source.transform.localScale;
			// The rotation argument is ignored in favour of the source's angles, and children are
			// not copied, unlike Unity.
			copy.transform.eulerAngles = source.transform.eulerAngles;
			foreach (Component c in source.components.Where(c => !(c is Transform)).ToList())
				copy.Attach(c.Copy());
			return copy as T;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool kept, live, destroyed;

		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			components.Add(transform);
			transform.gameObject = this;
			EngineHost.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			Attach(c);
			return c;
		}

		internal void Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
			if (live && c is MonoBehaviour mb)
				EngineHost.Awaken(mb);
		}

		public T GetComponent<T>() where T : class
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public static GameObject Find(string name)
		{
			// Unlike Unity, a name containing a slash is not read as a path, and no object is
			// skipped as inactive.
			return EngineHost.objects.FirstOrDefault(o => o.name == name);
		}

		/// <summary>Calls the named method, public or private, with no arguments, on every MonoBehaviour here.</summary>
		public void SendMessage(string methodName)
		{
			if (destroyed)
				return;
			bool received = false;
			foreach (MonoBehaviour mb in components.OfType<MonoBehaviour>().ToList())
				received |= EngineHost.Call(mb, methodName);
			if (!received)
				Debug.Log("SendMessage " + methodName + " has no receiver!");
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public override string name
		{
			get => gameObject.name;
			set => gameObject.name = value;
		}

		internal bool destroyed => gameObject == null || gameObject.destroyed || !gameObject.components.Contains(this);

		internal virtual Component Copy()
		{
			return (Component)MemberwiseClone();
		}

		public T GetComponent<T>() where T : class
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public void Invoke(string methodName, float time)
		{
			EngineHost.Later(time, this, () => EngineHost.Call(this, methodName));
		}
	}

	public class Transform : Component
	{
		internal Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();

		public Transform parent => parentTransform;

		/// <summary>Relative to the parent, translation only.</summary>
		public Vector3 localPosition { get; set; }

		public Vector3 position
		{
			get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
			set => localPosition = parentTransform == null ? value : value - parentTransform.position;
		}

		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
		public Vector3 eulerAngles { get; set; }

		/// <summary>Keeps the world position, as Unity does by default.</summary>
		public void SetParent(Transform p)
		{
			Vector3 world = position;
			parentTransform?.children.Remove(this);
			parentTransform = p;
			p?.children.Add(this);
			position = world;
		}

		public void Rotate(Vector3 eulers)
		{
			eulerAngles += eulers;
		}
	}
}
