/*
 * A Holdable that points the hint at vt2 when held and hides it on release. complete moves the
 * hint to vt1, destroys only the anni Animator component rather than its object, and enables ob's
 * collider.
 */
using UnityEngine;

public class laubon : Holdable
{

	public Transform vt1;
	public Transform vt2;
	public Animator anni;
	public GameObject ob;
	public override void Prepare ()
	{
	}
	public override void StartHold ()
	{

		HintController.current.hide();
		HintController.current.showHintOne (vt2.position);
	}
	public override void Holding ()
	{

	}
	public override void FinishHold ()
	{

		HintController.current.hide();
	}
	public override void Moving ()
	{

	}
	public override void End ()
	{

	}

	public void complete()
	{
		HintController.current.showHintOne (vt1.position);
		Destroy(anni);
		ob.collider2D.enabled=true;
	}
}
