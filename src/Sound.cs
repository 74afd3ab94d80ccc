/*
 * Each tap flips the global sound flag and mutes or restores all audio through the AudioListener
 * volume. Sprite 0 shows sound on and sprite 1 shows sound off.
 */
using UnityEngine;

public class Sound : MonoBehaviour {
		SpriteRenderer render;
		public Sprite[] sprite;

		void Start () {
			render = GetComponent<SpriteRenderer> ();
			if (paraGlobal.sound) {
				render.sprite = sprite [0];
			}
			else {
				render.sprite = sprite [1];
			}
		}
		void OnMouseDown(){
			if (paraGlobal.sound) {
				paraGlobal.sound = false;
				render.sprite = sprite [1];
				AudioListener.volume = 0;
			}
			else {
				render.sprite = sprite [0];
				paraGlobal.sound = true;
				AudioListener.volume = 1;
			}
		}
}
