/*
 * Starts fully opaque. Each frame the material alpha moves 0.01 toward 0 while isShow is true, or
 * toward 1 while it is false, clamped to 0..1. A full fade therefore takes 100 frames.
 */
using UnityEngine;

public class bannennha : MonoBehaviour {
		private SpriteRenderer render;
		public bool isShow;
		void Start () {
				isShow = false;
				render = GetComponent<SpriteRenderer> ();
				Color c = render.material.color;
				c.a = 1;
				render.material.color = c;
		}
		void Update () {
				if (isShow) {
						Color c = render.material.color;
						c.a = (c.a - 0.01f >= 0) ? c.a - 0.01f : 0;
						render.material.color = c;
				} else if (!isShow) {
						Color c = render.material.color;
						c.a = (c.a + 0.01f <= 1) ? c.a + 0.01f : 1;
						render.material.color = c;
				}
		}
}
