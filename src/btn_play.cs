/*
 * Tapping the object loads the scene named "choose".
 */
using UnityEngine;

public class btn_play : MonoBehaviour {
		void Start () {
				
		}
		
		void Update () {
	
		}
		void OnMouseDown(){
				Application.LoadLevel("choose");
		}
}
