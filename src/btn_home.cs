/*
 * Tapping the object loads the scene named "home".
 */
using UnityEngine;

public class btn_home : MonoBehaviour {
		void Start () {
				
		}
		
		void Update () {
			
		}
		void OnMouseDown(){
				Application.LoadLevel ("home");
		}
}
