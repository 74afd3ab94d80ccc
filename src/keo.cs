/*
 * A Holdable that overrides every hook with an empty body.
 */
using UnityEngine;

public class keo : Holdable
{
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

}
