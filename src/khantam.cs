/*
 * A Holdable that, on its first matching trigger, disables its own collider and runs launuoc 2
 * seconds later. launuoc sets isShow on both botxp objects, sets paraGlobal.check_dc true and
 * hides vit. It adds a particle and sound 2 seconds after that. At 3 seconds it plays thaonuoc and
 * opens menu_finish.
 */
using UnityEngine;

public class khantam : Holdable
{
	public botxp bot1;
	public botxp bot2;
	public Animator anni;
	public GameObject vit;
	public Transform vitri;
	int count;
	public GameObject menu_finish;
	

	public override void Prepare ()
	{

	}
	public override void StartHold ()
	{

		HintController.current.hide();
	}
	public override void Holding ()
	{

	}
	public override void FinishHold ()
	{
	}
	public override void Moving ()
	{

	}
	public override void End ()
	{

	}
		void OnTriggerEnter2D(Collider2D coli)
		{
		if(coli.gameObject.tag == this.gameObject.tag)
		{
			HintController.current.hide();
			// count limits launuoc to the first matching entry.
			if(count == 0)
			{
				count++;
				this.gameObject.collider2D.enabled=false;
				Invoke("launuoc",2f);
			}
		}
		
	}
	void paticle()
	{
		GM.current.getParticle(0,vitri.position);
		AudioContainer.current.play(0);
	}

	void launuoc()
	{
		bot1.isShow=true;
		bot2.isShow=true;
		Invoke("paticle",2f);
		// Setting the flag true sends voisentam's next tap hit back to its first target.
		paraGlobal.check_dc=true;
		vit.SetActive(false);
		Invoke("thaonuoc",3f);

	}

	void thaonuoc()
	{
		anni.enabled=true;
		anni.Play("thaonuoc",-1,0f);
		menu_finish.SetActive(true);
	}

}
