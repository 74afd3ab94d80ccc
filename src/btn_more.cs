/*
 * Tapping the object opens a fixed store web page in the platform browser.
 */
using UnityEngine;

public class btn_more : MonoBehaviour {
		void Start () {
			
		}
		
		void Update () {
	
		}
		void OnMouseDown(){
				Application.OpenURL ("https://play.google.com/store/apps/developer?id=Sample+Games");
		}
}
