/*
 * Tapping loads the scene "man" plus id; for example, id 4 loads "man4".
 */
using UnityEngine;

public class btn_next : MonoBehaviour {
		public int id;
		void Start () {
				
		}
		
		void Update () {
			
		}
		void OnMouseDown(){
				Application.LoadLevel ("man"+id);
		}
}
