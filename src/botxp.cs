/*
 * Starts transparent and hidden. bongtam sets isShow false to fade it in at 0.01 alpha per frame,
 * and btn_xanuoc sets it true to fade it back out.
 */
using UnityEngine;

public class botxp : MonoBehaviour {

		private SpriteRenderer render;
		public bool isShow = true;
		void Start () {
				isShow = true;
				render = GetComponent<SpriteRenderer> ();
				Color c = render.material.color;
				c.a = 0;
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
