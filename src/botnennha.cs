/*
 * Starts fully transparent with isShow true, so it stays hidden. Setting isShow false fades the
 * material alpha up by 0.01 per frame to 1, and setting it true fades the alpha back down to 0.
 */
using UnityEngine;

public class botnennha : MonoBehaviour {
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
