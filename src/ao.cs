/*
 * Fades a sprite's material alpha by 0.01 per frame, up while isShow is false and down while it is
 * true. Once isShow is set, run is scheduled after two seconds. Its first call spawns particle 0,
 * plays sound 0 and starts the "bay" animation half a second later.
 */
using UnityEngine;

public class ao : MonoBehaviour {
		private SpriteRenderer render;
		public bool isShow;
		public Animator anni;
		int check;
		public Transform vitri;

		void Start () {
			check = 0;
				isShow = false;
				render = GetComponent<SpriteRenderer> ();
				Color c = render.material.color;
				c.a = (c.a + 0.01f <= 1) ? c.a + 0.01f : 1;
				render.material.color = c;
		}
		void Update () {
				if (isShow) {
						Color c = render.material.color;
						c.a = (c.a - 0.01f >= 0) ? c.a - 0.01f : 0;
						render.material.color = c;
					// This Invoke is scheduled again on every frame while isShow holds. The check
					// counter makes only the first run do anything.
					Invoke("run",2);
				} else if (!isShow) {
						Color c = render.material.color;
						c.a = (c.a + 0.01f <= 1) ? c.a + 0.01f : 1;
						render.material.color = c;
				}
		}
		void run(){
			if(check == 0){
				check ++;
				GM.current.getParticle(0, vitri.position);
				AudioContainer.current.play(0);
				Invoke("annima", 0.5f);
			}
		}
		void annima(){
			anni.enabled = true;
			anni.Play("bay", -1, 0);
		}
}
