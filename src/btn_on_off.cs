/*
 * On a tap, and only while the global on/off flag is set, clears the flag, hides the hint and
 * spins whichever animator matches ObMNG.aomau.
 */
using UnityEngine;

public class btn_on_off : MonoBehaviour {
		public Animator anni, anni_;
		void Start () {
			
		}
		
		void Update () {
	
		}
		void OnMouseDown(){
			if(paraGlobal.enable_on_off){
				paraGlobal.enable_on_off = false;
				HintController.current.hide();
				if(ObMNG.aomau){
					anni.enabled = true;
					anni.Play("quaytron", -1,0);
				}else{
					anni_.enabled = true;
					anni_.Play("quaytron", -1,0);
				}
			}
		}
}
