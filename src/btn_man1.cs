/*
 * Tapping the object loads the scene named "man1".
 */
using UnityEngine;

public class btn_man1 : MonoBehaviour {
		void Start () {
				
		}
		
		void Update () {
			
		}
		void OnMouseDown(){
				Application.LoadLevel("man1");
		}
}
