/*
 * A holdable that moves the hint to a second target when picked up. When it hits a collider with
 * its own tag, it hides the hint, disables its own collider and runs a timed chain: bot fades in
 * after one second, particle and sound play after two seconds, and the water animation starts
 * after three seconds.
 */
using UnityEngine;

public class bongtam : Holdable {
		public Transform vitri;
		public botxp bot;
		public Animator anni;
		public override void Prepare () {
			}

		public override void StartHold () {
				HintController.current.hide ();
				HintController.current.showHintTwo (vitri.position);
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
				if (coli.gameObject.tag == gameObject.tag) {
						HintController.current.hide();
						// Turning off its own collider keeps a repeat trigger from scheduling the
						// chain again.
						gameObject.collider2D.enabled = false;
						Invoke("showbot",1);
						Invoke("next",3);
				}
		}
		void showbot(){
				bot.isShow = false;
				Invoke("paticle",1);
		}
		void paticle(){
			GM.current.getParticle(0, vitri.position);
			AudioContainer.current.play(0);
		}
		void next(){
			anni.enabled = true;
			anni.Play("voinuoc",-1,0);
			anni.speed = 1;

		}
}
