/*
 * A Holdable whose Moving schedules showxp after 2 seconds. The first showxp sets isShow false on
 * ob's botxp, and 3 seconds later next hints at tieptheo and enables its collider. End disables
 * choi's collider.
 */
using UnityEngine;

public class choico : Holdable
{
	public GameObject ob;
	public GameObject choi;
	/// <summary>
	/// Moving can schedule showxp many times; count lets only the first call act.
	/// </summary>
	int count;
	public GameObject tieptheo;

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
		choi.collider2D.enabled=false;
	}

	void showxp()
	{
		if(count == 0)
		{

			botxp bot = ob.GetComponent<botxp>();
			bot.isShow=false;
			count++;
			Invoke("next",3f);
		}
	}
	void next()
	{
		HintController.current.showHintOne(tieptheo.transform.position);
		tieptheo.collider2D.enabled=true;
	}

}
