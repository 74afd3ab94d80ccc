/*
 * Each tap hides the next ao2 entry, shows the matching ao1 entry and advances, until ao1 is used
 * up. Every tap disables the colliders on ob1 and ob2. ao2 needs at least as many entries as ao1.
 */
using UnityEngine;

public class aola : MonoBehaviour {
		public GameObject[] ao1, ao2;
		public GameObject ob1,ob2;
		int count;
		void Start () {
			
		}
		
		void Update () {
	
		}
		void OnMouseDown(){
				if(count< ao1.Length){
						ao2[count].SetActive(false);
						ao1[count].SetActive(true);
						count ++;
				}
				ob1.collider2D.enabled = false;
				ob2.collider2D.enabled = false;
		}
}
