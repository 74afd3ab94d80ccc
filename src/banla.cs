/*
 * A holdable whose hold callbacks do nothing. When it touches a collider with its own tag, it
 * starts that object's ao fade-out and disables that object's collider. Three seconds later it
 * adds one to MNG_man6's counter.
 */
using UnityEngine;

public class banla : Holdable {
		public GameObject[] items;
		public override void Prepare () {
			}

		public override void StartHold () {

				}
		
		public override void Holding () {


				}

		public override void FinishHold () {
			
		}
		
		public override void Moving () {
			
		}
		
		public override void End () {
			
		}
		void OnTriggerEnter2D(Collider2D coli){
			if(coli.gameObject.tag == gameObject.tag){
				coli.gameObject.GetComponent<ao>().isShow = true;
				coli.gameObject.collider2D.enabled = false;
				Invoke("setCount", 3);
			}
		}
		void setCount(){
			MNG_man6.current.count ++;
		}
}
