/*
 * Singleton end menu. getMenu shows the background and plays the MoveIn entry animation. Starting
 * one second later, it activates one star every half second until three are on.
 */
using UnityEngine;

public class menuBase : MonoBehaviour {
		public GameObject[] star;
		public Sprite[] sprite;
		public SpriteRenderer render;
		private MoveIn move;
		private int nstar, currentStar;
		public static menuBase current;
		public GameObject bg;
		void Start () {
			move = GetComponent<MoveIn>();
				if (current == null) {
					current = this;
				}
				else {
					Destroy(gameObject);
				}
				getMenu ();
		}
		public void getMenu(){
				bg.SetActive (true);
				currentStar = 0;
				nstar = 3;
				move.StartAnimationIn ();
				if (nstar == 0)	render.sprite = sprite [0];
				Invoke ("showStar", 1);
		}
		public void showStar(){
				// Counts up to nstar, so the star array needs at least nstar entries.
				if (currentStar < nstar) {
						star [currentStar].SetActive (true);
						currentStar++;
						Invoke ("showStar", 0.5f);
				}
		}
		public void animationIn(){
			move.StartAnimationIn ();
		}
		public void animationOut(){
			move.StartAnimationOut ();
		}
}
