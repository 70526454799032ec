// Small replacement for DOTween: each tween moves its value in a straight line to the end, a step each frame.
using System;
using System.Collections;
using UnityEngine;
namespace DG.Tweening
{
	public static class Tweens
	{
		/// <summary>
		/// Returns nothing, unlike DOTween, which returns the tween.
		/// </summary>
		public static void DOScale(this Transform target, float endValue, float duration)
		{
			target.DOScaleX(endValue, duration);
			target.DOScaleY(endValue, duration);
			target.DOScaleZ(endValue, duration);
		}
		public static void DOLocalMove(this Transform target, Vector3 endValue, float duration)
		{
			To(target.localPosition.x, endValue.x, duration, v => target.localPosition.x = v);
			To(target.localPosition.y, endValue.y, duration, v => target.localPosition.y = v);
			To(target.localPosition.z, endValue.z, duration, v => target.localPosition.z = v);
		}
		public static void DOScaleX(this Transform target, float endValue, float duration) => To(target.localScale.x, endValue, duration, v => target.localScale.x = v);
		public static void DOScaleY(this Transform target, float endValue, float duration) => To(target.localScale.y, endValue, duration, v => target.localScale.y = v);
		public static void DOScaleZ(this Transform target, float endValue, float duration) => To(target.localScale.z, endValue, duration, v => target.localScale.z = v);
		public static void DOFade(this Material target, float endValue, float duration) => To(target.color.a, endValue, duration, v => target.color.a = v);
		static void To(float from, float to, float duration, Action<float> set) => Engine.Run(Move(from, to, duration, set));
		/// <summary>
		/// With a duration of zero or less, set is never called; DOTween still reaches the end
		/// value.
		/// </summary>
		static IEnumerator Move(float from, float to, float duration, Action<float> set)
		{
			for (float t = 0; t < duration;)
			{
				yield return null;
				t += Time.deltaTime;
				set(t < duration ? from + (to - from) * t / duration : to);
			}
		}
	}
}
