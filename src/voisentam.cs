/*
 * A Holdable tap that uses the shared paraGlobal.check_dc flag to decide which target a trigger
 * hit unlocks. Prepare sets the flag true. Holding shows nuocchay and hints at vt[0], and release
 * hides nuocchay. A matching trigger schedules shownuoc at 1 second and xoabotdaugoi at 1.5
 * seconds. anvoinuoc unlocks ob_next[0] while the flag is true, and xoabotdaugoi unlocks
 * ob_next[1] once chaidaugoi has cleared it.
 */
using UnityEngine;

public class voisentam :Holdable{
	public Animator anni;
	/// <summary>
	/// Needs three entries: vt[0] for the held hint and the particle, vt[1] and vt[2] for the two
	/// follow-up hints.
	/// </summary>
	public Transform[] vt;
	/// <summary>
	/// Needs two entries: index 0 is unlocked while check_dc is true, index 1 once it is false.
	/// </summary>
	public GameObject[] ob_next;
	public GameObject nuocchay;
	/// <summary>
	/// Gates the two particle bursts. First hit with the flag true: anvoinuoc moves count from 0 to
	/// 1 and spawns a particle. Second hit with the flag false: xoabotdaugoi moves it from 1 to 2
	/// and spawns another. Each burst happens at most once, in that order.
	/// </summary>
	int count;
	public botxp bot1;
	public botxp bot2;
	public botxp botdaugoi;

	public override void Prepare()
	{
		// Starts on the first route; chaidaugoi later clears the flag and khantam sets it again.
		paraGlobal.check_dc = true;
	}
	public override void StartHold()
	{
		HintController.current.hide();
		HintController.current.showHintOne (vt[0].position);
		nuocchay.SetActive (true);
	
	}
	public override void Holding(){
		
	}
	public override void FinishHold()
	{
		nuocchay.SetActive (false);
	}
	public override void Moving(){

		

	}
	public override void End(){
		
	}

	void shownuoc()
	{
		bot1.isShow = false;
		bot2.isShow = false;
		Invoke ("anvoinuoc", 2f);
	}
	void anvoinuoc()
	{
		anni.enabled = true;
		anni.Play ("voinuoc", -1, 1f);
		// With normalized time 1, the negative speed runs voinuoc from its last frame back to the
		// start.
		anni.speed = -1;
		if (paraGlobal.check_dc) {
			
			if(count == 0)
			{
				count++;
				Invoke("paticle",1f);
			}
			HintController.current.showHintTwo (vt [1].position);
			ob_next [0].collider2D.enabled = true;

		}
	}

	void OnTriggerEnter2D(Collider2D coli)
	{
		if(coli.gameObject.tag == this.gameObject.tag)
		{
			HintController.current.hide();
			// Both delays count from the same hit, so xoabotdaugoi reads check_dc at 1.5 s, before
			// anvoinuoc, which runs at 3 s (1 + 2).
			Invoke("shownuoc",1f);
			Invoke("xoabotdaugoi",1.5f);

		}
	}

	void xoabotdaugoi()
	{
		botdaugoi.isShow = true;
		if (!paraGlobal.check_dc) {
			HintController.current.showHintTwo (vt [2].position);
			ob_next [1].collider2D.enabled = true;


			if(count == 1)
			{
				count ++;
				Invoke("paticle",1f);
			}
		}
	}

	void paticle()
	{
		GM.current.getParticle(0,vt[0].position);
		AudioContainer.current.play(0);
	}
	void complete()
	{
		anni.enabled = false;
	}

}
