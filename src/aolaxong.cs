/*
 * complete logs a message and re-enables the colliders on ob1 and ob2.
 */
using UnityEngine;

public class aolaxong : MonoBehaviour {
		public GameObject ob1,ob2;
		void Start () {
			
		}
		
		void Update () {
	
		}
		void complete(){
			Debug.Log ("test");
			ob1.collider2D.enabled = true;
			ob2.collider2D.enabled = true;
		}
}
