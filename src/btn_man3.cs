/*
 * Tapping the object loads the scene named "man3".
 */
using UnityEngine;

public class btn_man3 : MonoBehaviour {
		void Start () {
				
		}
		
		void Update () {
			
		}
		void OnMouseDown(){
				Application.LoadLevel("man3");
		}
}
