/*
 * Tapping the object loads the scene named "man2".
 */
using UnityEngine;

public class btn_man2 : MonoBehaviour {
		void Start () {
		}
		
		void Update () {
	
		}
		void OnMouseDown(){
				Application.LoadLevel("man2");
		}
}
