// Stand-in for Unity's value types and plain components (Vector2, Vector3, Quaternion, Color, Sprite,
// AudioClip, Renderer, SpriteRenderer, Material, BoxCollider, AudioSource, Canvas, CanvasGroup):
// only the members that the scripts and the example call. Art and sound are blank placeholders.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y) : this(x, y, 0f) { }

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);

		/// <summary>
		/// Drops trailing zeros and keeps up to three decimals, as in (70, -38.5, 0), whereas
		/// Unity's Vector3.ToString prints a fixed number of decimals.
		/// </summary>
		public override string ToString() => FormattableString.Invariant($"({x:0.###}, {y:0.###}, {z:0.###})");
	}

	public struct Quaternion
	{
		public static Quaternion identity => new Quaternion();
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public override string ToString() => FormattableString.Invariant($"({r:0.###}, {g:0.###}, {b:0.###}, {a:0.###})");
	}

	public class Sprite : Object { }

	public class AudioClip : Object { }

	public class Material : Object
	{
		public Color color = new Color(1, 1, 1, 1);
		internal Component owner;
	}

	public class Renderer : Component
	{
		Material shared;

		public Material material => shared ??= new Material { owner = this };

		internal override Component Copy()
		{
			Renderer copy = (Renderer)base.Copy();
			copy.shared = shared == null ? null : new Material { color = shared.color };
			if (copy.shared != null)
				copy.shared.owner = copy;
			return copy;
		}
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite { get; set; }
		public Color color { get; set; } = new Color(1, 1, 1, 1);
	}

	public class BoxCollider : Behaviour { }

	public class Canvas : Behaviour { }

	public class CanvasGroup : Component
	{
		public float alpha { get; set; } = 1f;
	}

	public class AudioSource : Behaviour
	{
		/// <summary>
		/// Only logs the clip's name in this stub, where Unity plays the clip.
		/// </summary>
		public void PlayOneShot(AudioClip clip)
		{
			Debug.Log("play " + clip?.name);
		}
	}
}
