/*
 * A Holdable that hints at vitri when held. On release it hides the hint and, if ob is set,
 * disables ob's collider.
 */
using UnityEngine;

public class move : Holdable
{

	public Transform vitri;
	public GameObject ob;

	public override void Prepare ()
	{

	}
	public override void StartHold ()
	{

		HintController.current.hide();
		HintController.current.showHintOne (vitri.position);
	}
	public override void Holding ()
	{

	}
	public override void FinishHold ()
	{
		HintController.current.hide();
		if (ob != null) {
			ob.collider2D.enabled=false;
		}
	}
	public override void Moving ()
	{
		

	}
	public override void End ()
	{

	}
}
