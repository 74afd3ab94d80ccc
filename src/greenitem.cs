/*
 * A Holdable item for greenbox. Prepare caches its own SpriteRenderer sprite unless one is preset.
 * StartHold asks boxContainer to hint at the green box, FinishHold hides the hint, and getSprite
 * hands the cached sprite to the bin's rac copy.
 */
using UnityEngine;

public class greenitem : Holdable
{

	public Sprite sprite_to_return;

	public override void Prepare ()
	{
		if (sprite_to_return == null) {
			sprite_to_return = this.GetComponent<SpriteRenderer> ().sprite;
		}
	}
		
	public override void StartHold ()
	{
		boxContainer.current.hintGreenbox ();
	}

	public override void Holding ()
	{
		
	}
		
	public override void FinishHold ()
	{

		HintController.current.hide ();
	}

	public override void Moving ()
	{

	}

	public override void End ()
	{

	}

	public Sprite getSprite ()
	{
		return sprite_to_return;
	}
}
