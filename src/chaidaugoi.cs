/*
 * A Holdable that moves the second hint marker to vitri in StartHold and plays the daugoidau clip
 * the first time a collider with its own tag enters its trigger. One second later it spawns a
 * particle and sound at vitri. At two seconds it points the hint at vt_next, enables ob_next's
 * collider and clears paraGlobal.check_dc.
 */
using UnityEngine;

public class chaidaugoi : Holdable
{
	public Animator anni;
	public Transform vitri;
	public Transform vt_next;
	public GameObject ob_next;
	/// <summary>
	/// Counts matching trigger hits; only the first, at count 0, starts the sequence.
	/// </summary>
	int count;

	public override void Prepare ()
	{
	}
	public override void StartHold ()
	{
		HintController.current.hide();
		HintController.current.showHintTwo (vitri.position);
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
			// Turning off its own collider stops further trigger contacts from this object.
			this.gameObject.collider2D.enabled=false;
			if(count == 0)
			{
				count++;
				anni.enabled=true;
				// Layer -1 with normalized time 0 restarts the clip from its first frame.
				anni.Play("daugoidau",-1,0f);
				HintController.current.hide();
				Invoke("next",2f);
				Invoke("paticle",1f);
				Debug.Log("chaidau");
			}
		}
	}

	void paticle()
	{
		GM.current.getParticle(0,vitri.position);
		AudioContainer.current.play(0);
	}
	void next()
	{
		HintController.current.showHintTwo (vt_next.position);
		ob_next.collider2D.enabled=true;
		// voisentam reads this flag: once it is false, a tap hit unlocks its second target instead
		// of the first.
		paraGlobal.check_dc=false;
	}

}
