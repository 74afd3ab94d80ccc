/*
 * A Holdable that hints at vitri2 when held. Moving schedules showbot after 2 seconds. The first
 * showbot hides the hint, sets isShow false on bot's botnennha and runs next 3 seconds later. next
 * spawns a particle at vitri2, hides bongtam and, if voisen is set, plays its voinuoc clip.
 */
using UnityEngine;

public class laubontam : Holdable
{
	public GameObject bongtam;
	public Transform vitri2;
	/// <summary>
	/// Moving can schedule showbot repeatedly; count lets only the first run continue.
	/// </summary>
	int count;
	public GameObject bot;
	public Animator voisen;

	public override void Prepare ()
	{

	}
	public override void StartHold ()
	{

		HintController.current.hide();
		HintController.current.showHintOne (vitri2.position);
	}
	public override void Holding ()
	{

	}
	public override void FinishHold ()
	{

	}
	public override void Moving ()
	{
		Invoke("showbot",2f);
	}
	public override void End ()
	{

	}

	void showbot()
	{
		if(count == 0)
		{

			HintController.current.hide();
			botnennha botNen = bot.GetComponent<botnennha>();
			botNen.isShow=false;
			count++;
			Invoke("next",3f);
		}
	}

	void next()
	{
		GM.current.getParticle (0, vitri2.position);
		bongtam.SetActive (false);
		if (voisen != null) {
			voisen.enabled = true;
			voisen.Play ("voinuoc", -1, 0f);
		}
	}
}
