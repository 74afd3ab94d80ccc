/*
 * A Holdable whose Moving schedules showxp after 2 seconds. showxp sets isShow false on ob's
 * botnennha, and on its first run it schedules next for 5 seconds later. next spawns a particle at
 * star, plays choilaunha backwards on anni[0] and starts voinuoc on anni[1]. complete hints at
 * vitri and disables anni[0].
 */
using UnityEngine;

public class choilaunha : Holdable
{
	public Transform vitri;
	public Transform star;
	/// <summary>
	/// Needs at least two entries: next plays index 0 backwards and index 1 forwards.
	/// </summary>
	public Animator[] anni;
	public GameObject ob;
	int count;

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
		Invoke("showxp",2f);
	}
	public override void End ()
	{

	}

	void showxp()
	{
		// Runs on every call, unlike the scheduling below, which count limits to the first call.
		botnennha bot = ob.GetComponent<botnennha>();
		bot.isShow=false;
		if(count == 0)
		{
			count++;
			Invoke("next",5f);
		}
	}
	void next()
	{
		GM.current.getParticle (0, star.position);
		anni [0].enabled = true;
		anni [0].Play ("choilaunha", -1, 1f);
		// A speed of -1 plays the mop clip backwards from its last frame, set by Play.
		anni [0].speed = -1;

		anni [1].enabled = true;
		anni [1].Play ("voinuoc", -1, 0f);
	}

	void complete()
	{
		HintController.current.showHintOne (vitri.position);
		anni [0].enabled = false;
	}
}
