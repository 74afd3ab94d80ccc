// Stand-in for HOTween (Holoville.HOTween), which no registry serves: only the members that the
// scripts call. A tween really moves the property over its time, a step each frame of the player loop.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace Holoville.HOTween
{
	public enum EaseType { Linear, EaseOutQuad }

	public class TweenParms
	{
		internal string property;
		internal Vector3 endValue;
		internal EaseType easeType;

		public TweenParms Prop (string propName, Vector3 endValue)
		{
			property = propName;
			this.endValue = endValue;
			return this;
		}

		public TweenParms Ease (EaseType easeType)
		{
			this.easeType = easeType;
			return this;
		}
	}

	public static class HOTween
	{
		class Tweener
		{
			public UnityEngine.Object target;
			public PropertyInfo property;
			public Vector3 from;
			public TweenParms parms;
			public float duration, elapsed;
		}

		static readonly List<Tweener> tweens = new List<Tweener> ();

		public static void To (UnityEngine.Object target, float duration, TweenParms parms)
		{
			PropertyInfo property = target.GetType ().GetProperty (parms.property);
			tweens.Add (new Tweener { target = target, property = property, from = (Vector3)property.GetValue (target), parms = parms, duration = duration });
		}

		internal static void Step (float deltaTime)
		{
			foreach (Tweener t in tweens.ToArray ()) {
				if (t.target == null) {
					tweens.Remove (t);
					continue;
				}
				t.elapsed += deltaTime;
				float k = Math.Min (1, t.elapsed / t.duration);
				if (t.parms.easeType == EaseType.EaseOutQuad) k = k * (2 - k);
				t.property.SetValue (t.target, t.from + (t.parms.endValue - t.from) * k);
				if (t.elapsed >= t.duration) tweens.Remove (t);
			}
		}
	}
}
