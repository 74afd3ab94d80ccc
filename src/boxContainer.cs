/*
 * Singleton like box2, but with optional follow-ups. When no item is active, CheckFull waits one
 * second and then calls OK. OK shows ob with its collider off. One second after OK, it enables
 * ob_tiep's collider and hints at it, and plays the water animation. Each step is skipped when its
 * reference is null. Hints for remaining items repeat every five seconds.
 */
using UnityEngine;

public class boxContainer : MonoBehaviour {
		public Transform greenbox;
		public GameObject[] items;
		public GameObject ob,ob_tiep;
		public Animator anni;
		bool full;
		public static boxContainer current;
		void Start () {
			if(current == null){
				current = this;
			}else{
				Destroy(gameObject);
			}
			Invoke("showhint",2);
		}

		/// <summary>
		/// Every call that finds all items inactive schedules OK again, so calling it twice repeats
		/// the follow-ups.
		/// </summary>
		public bool CheckFull(){
				for(int i=0;i<items.Length;i++){
						if(items[i].activeSelf){
								return false;
						}
				}
				Invoke("OK", 1);
				full = true;
				return true;
		}
		public void OK(){
			if(ob_tiep != null){
				Invoke("next",1);
			}
			if(anni != null){
				Invoke("runAnni",1);
			}
			if(ob != null){
				ob.SetActive (true);
				ob.collider2D.enabled = false;
			}
		}
		void runAnni(){
			anni.enabled = true;
			anni.Play("nuocboncau",-1,0);
		}
		void next(){
			ob_tiep.collider2D.enabled = true;
			HintController.current.showHintOne (ob_tiep.transform.position);

		}
	public void hintGreenbox(){
		HintController.current.showHintOne (greenbox.position);
	}
	public void showhint(){
			if(!HintController.current.isShow()){
					for(int i=0;i<items.Length;i++){
							if(items[i].activeSelf){
									HintController.current.showHintOne(items[i].transform.position);
									break;
							}
					}
			}
			Invoke("showhint", 5);
	}
}
