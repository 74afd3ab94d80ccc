/*
 * Sets its sprite renderer to an indexed sprite, and show selects sprite 1. Start must run before
 * setSprite is called.
 */
using UnityEngine;

public class starShow : MonoBehaviour {
		private SpriteRenderer render;
		public Sprite[] sprite;
		void Start () {
				render = GetComponent<SpriteRenderer> ();
		}
		public void setSprite(int i){
				render.sprite = sprite [i];
		}
		public void show(){
				setSprite (1);
		}
	
}
