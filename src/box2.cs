/*
 * Singleton that tracks a set of items. CheckFull returns true once none of them is active. It
 * then sets the on/off flag again, and one second later points the hint at vitri and shows ob with
 * its collider off. Every two seconds, showhint points the hint at the first item that is still
 * active, if no hint is showing.
 */
using UnityEngine;

public class box2 : MonoBehaviour {
		public Transform greenbox;
		public Transform vitri;
		public GameObject[] items;
		public GameObject ob;
		bool full;
		public static box2 current;
		void Start () {
			if(current == null){
				current = this;
			}else{
				Destroy(gameObject);
			}
			Invoke("showhint",2);
		}

		/// <summary>
		/// Returns false at the first active item. An empty items array succeeds at once.
		/// </summary>
		public bool CheckFull(){
				for(int i=0;i<items.Length;i++){
						if(items[i].activeSelf){
								return false;
						}
				}
				paraGlobal.enable_on_off = true;	
				Invoke("OK", 1);
				full = true;
				return true;
		}
		public void OK(){
			HintController.current.showHintOne (vitri.position);
				ob.SetActive (true);
				ob.collider2D.enabled = false;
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
			Invoke("showhint", 2);
	}
}
