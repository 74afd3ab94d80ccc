/*
 * The first tap fades out the botxp on bot, hides the water object and plays the scale animation.
 * Half a second later it shows sao, plays the third animator and spawns a particle and a sound.
 * Later taps only hide the hint. anni needs at least three entries.
 */
using UnityEngine;

public class btn_xanuoc : MonoBehaviour {
		public GameObject nuoc;
		public GameObject bot;
		public GameObject sao;
		public Animator[] anni;
		int check;
		public Transform particle; 

		void Start () {
			
		}
		
		void Update () {
	
		}
		void OnMouseDown(){
			HintController.current.hide ();
				if(check==0){
			check++;

			botxp b = this.bot.GetComponent<botxp>();
			b.isShow = true;
			nuoc.SetActive (false);
			anni[0].enabled = true;
			anni[1].enabled = true;
			anni[0].Play("scale_nuoc",-1,0);
				Invoke("hiensao",0.5f);
				}

		}
		void hiensao(){
			HintController.current.hide();
			sao.SetActive(true);
			anni [2].enabled = true;
			anni [2].Play("choilaunha",-1,0);
			GM.current.getParticle(0, particle.position );
			AudioContainer.current.play(0);
		}
}
