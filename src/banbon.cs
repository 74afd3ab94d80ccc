/*
 * complete enables the animator and plays a state from time zero.
 */
using UnityEngine;

public class banbon : MonoBehaviour {
		public Animator anni;
		void Start () {
			
		}
		
		void Update () {
	
		}
		void complete(){
			anni.enabled = true;
			anni.Play("",-1,0);
		}
}
