// Working replacement for the DOTween calls that the scripts make (DG.Tweening), written from its
// callers: each tween interpolates from the value at its start to its end value over its duration,
// advanced every frame by a runner kept across scene loads, and lands exactly on its end value.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DG.Tweening
{
	public enum Ease { OutQuad, OutSine }

	public enum LoopType { Yoyo }

	public enum RotateMode { FastBeyond360 }

	public class Tweener
	{
		static readonly List<Tweener> running = new List<Tweener>();
		static GameObject runner;

		readonly Component target;
		readonly float duration;
		readonly Action<float> apply;
		Ease ease = Ease.OutQuad;
		int loops = 1;
		float elapsed;

		internal Tweener(Component target, float duration, Action<float> apply)
		{
			this.target = target;
			this.duration = duration;
			this.apply = apply;
			if (duration <= 0f) {
				apply(1f);
				return;
			}
			if (runner == null || runner.destroyed) {
				runner = new GameObject("[DOTween]");
				runner.AddComponent<TweenRunner>();
				UnityEngine.Object.DontDestroyOnLoad(runner);
			}
			running.Add(this);
		}

		public Tweener SetEase(Ease ease)
		{
			this.ease = ease;
			return this;
		}

		/// <summary>-1 loops for ever; a yoyo plays every other loop backwards.</summary>
		public Tweener SetLoops(int loops, LoopType loopType)
		{
			this.loops = loops;
			return this;
		}

		float Eased(float t) => ease == Ease.OutSine ? (float)Math.Sin(t * Math.PI / 2) : 1f - (1f - t) * (1f - t);

		bool Step(float dt)
		{
			if (target.destroyed)
				return true;
			elapsed += dt;
			int loop = (int)(elapsed / duration);
			if (loops >= 0 && loop >= loops) {
				apply(loops % 2 == 0 ? 0f : 1f);
				return true;
			}
			float t = elapsed / duration - loop;
			apply(Eased(loop % 2 == 0 ? t : 1f - t));
			return false;
		}

		class TweenRunner : MonoBehaviour
		{
			void Update()
			{
				foreach (Tweener t in running.ToList())
					if (t.Step(Time.deltaTime))
						running.Remove(t);
			}
		}
	}

	public static class ShortcutExtensions
	{
		static Vector3 Lerp(Vector3 a, Vector3 b, float p) => p >= 1f ? b : a + (b - a) * p;
		static float Lerp(float a, float b, float p) => p >= 1f ? b : a + (b - a) * p;

		public static Tweener DOMove(this Transform t, Vector3 endValue, float duration)
		{
			Vector3 start = t.position;
			return new Tweener(t, duration, p => t.position = Lerp(start, endValue, p));
		}

		public static Tweener DOLocalMove(this Transform t, Vector3 endValue, float duration)
		{
			Vector3 start = t.localPosition;
			return new Tweener(t, duration, p => t.localPosition = Lerp(start, endValue, p));
		}

		public static Tweener DOScale(this Transform t, Vector3 endValue, float duration)
		{
			Vector3 start = t.localScale;
			return new Tweener(t, duration, p => t.localScale = Lerp(start, endValue, p));
		}

		/// <summary>Moves to endValue while rising and falling jumpPower units, numJumps times.</summary>
		public static Tweener DOLocalJump(this Transform t, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping)
		{
			Vector3 start = t.localPosition;
			return new Tweener(t, duration, p => {
				float phase = p * numJumps % 1f;
				t.localPosition = Lerp(start, endValue, p) + new Vector3(0, p >= 1f ? 0f : jumpPower * 4f * phase * (1f - phase));
			});
		}

		/// <summary>FastBeyond360 turns through the full angle: -740 is over two turns.</summary>
		public static Tweener DORotate(this Transform t, Vector3 endValue, float duration, RotateMode mode)
		{
			Vector3 start = t.eulerAngles;
			return new Tweener(t, duration, p => t.eulerAngles = Lerp(start, endValue, p));
		}

		public static Tweener DOFade(this CanvasGroup g, float endValue, float duration)
		{
			float start = g.alpha;
			return new Tweener(g, duration, p => g.alpha = Lerp(start, endValue, p));
		}

		public static Tweener DOFade(this Material m, float endValue, float duration)
		{
			float start = m.color.a;
			return new Tweener(m.owner, duration, p => m.color = new Color(m.color.r, m.color.g, m.color.b, Lerp(start, endValue, p)));
		}
	}
}
