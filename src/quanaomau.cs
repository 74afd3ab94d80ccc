/*
 * A Holdable whose only action is complete, which enables ob's collider and shows cua1 while
 * hiding cua2.
 */
using UnityEngine;

public class quanaomau : Holdable
{
	public GameObject cua1;
	public GameObject cua2;
	public GameObject ob;
	public override void Prepare ()
	{

	}
	public override void StartHold ()
	{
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
	public void complete()
	{
		ob.collider2D.enabled=true;
		cua1.SetActive(true);
		cua2.SetActive(false);
	}
}
