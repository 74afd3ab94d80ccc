/*
 * A Holdable whose Moving shows ob and, after 4 seconds, sets isShow on bot_'s botnennha and on
 * ban_'s bannennha. The first Moving also schedules next for 6 seconds. next spawns a particle at
 * star, shows vetsang, plays voinuoc backwards, plays a sound, and opens menu_finish a second
 * later.
 */
using UnityEngine;

public class voihoasen : Holdable
{
	public GameObject ob;
	public GameObject bot_;
	public GameObject ban_;
	public GameObject vetsang;
	public GameObject menu_finish;
	public Animator anni;
	public Transform star;
	/// <summary>
	/// Limits next to the first Moving, while xoaban is scheduled on every call.
	/// </summary>
	int count;

	public override void Prepare () {

	}
	public override void StartHold () {

		HintController.current.hide();
	}
	public override void Holding () {

	}
	public override void FinishHold () {
	}
	public override void Moving () {

		ob.SetActive (true);
		Invoke ("xoaban",4f);

		if(count == 0)
		{
			count++;
			Invoke("next",6f);
		}
	}
	public override void End () {

	}
	/// <summary>
	/// Disables anni; next enables it again before playing.
	/// </summary>
	void complete()
	{

		anni.enabled=false;

	}

	void xoaban()
	{
		botnennha bot = bot_.GetComponent<botnennha>();
		bannennha ban = ban_.GetComponent<bannennha>();
		bot.isShow=true;
		ban.isShow=true;
	}

	void next()
	{
		GM.current.getParticle (0, star.position);
		vetsang.SetActive (true);
		anni.enabled=true;
		anni.Play("voinuoc",-1,1f);
		// Plays "voinuoc" in reverse from its end, the same way voisentam shuts off its tap.
		anni.speed=-1;
		AudioContainer.current.play(0);
		Invoke("choose",1f);
	}

	void choose()
	{
		menu_finish.SetActive(true);
	}
}
