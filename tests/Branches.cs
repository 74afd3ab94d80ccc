using UnityEngine;
using Xunit;

/// <summary>
/// The branches that the jobs rest on.
/// </summary>
public class Branches : Scene
{
	[Fact]
	public void TargetsIgnoreItemsWithAnotherTag ()
	{
		Services ();
		greenbox bin = Add<greenbox> ("bin", 300, 300, "bin");
		reditem can = Add<reditem> ("can", 100, 100, "reditem");
		// Each item meets a target with a different tag, so neither drop takes effect: the can
		// returns to its start and the count stays 0.
		phoido rack = Add<phoido> ("rack", 300, 500, "dry");
		keo wet = Add<keo> ("wet", 100, 500, "wet");
		Add<MNG_man6> ("mng");
		Player.Frame ();
		Drag (can, bin);
		Drag (wet, rack);
		Assert.True (can.gameObject.activeSelf);
		Assert.Equal (new Vector3 (100, 100), can.transform.position);
		Assert.Equal (0, MNG_man6.current.count);
		Assert.Empty (Player.log);
	}

	[Fact]
	public void APressReachesOnlyAnActiveEnabledColliderWhilePressingIsOn ()
	{
		Services ();
		btn_play locked = Add<btn_play> ("locked", tag: "button");
		// These three presses are blocked in turn by a disabled collider, an inactive object and
		// pressing being off. No hint shows and nothing is logged.
		locked.collider2D.enabled = false;
		Player.Tap (locked.gameObject);
		GameObject hidden = Hidden ("hidden", "button");
		hidden.AddComponent<btn_home> ();
		Player.Tap (hidden);
		move hand = Add<move> ("hand", 100, 100, "hand");
		hand.vitri = hand.transform;
		Player.Frame ();
		paraGlobal.enablePress = false;
		Player.Press (hand.gameObject);
		Assert.False (hint1.activeSelf);
		Assert.Empty (Player.log);
	}

	[Fact]
	public void PromoAndExtraMenusStayHiddenOfflineOrWhenNothingLoaded ()
	{
		GameObject ads = new GameObject ("LoadAdsApp");
		TestConnect connect = ads.AddComponent<TestConnect> ();
		ads.AddComponent<LoadXmlImage> ();
		XmlImage offline = Add<XmlImage> ("offline");
		MNG_man6 mng = Add<MNG_man6> ("mng");
		mng.menu_finish = Hidden ("menu");
		mng.menu1 = Hidden ("menu1");
		mng.isEnd = true;
		// Before a connection, the promo image hides itself.
		Player.Frame ();
		Assert.False (offline.gameObject.activeSelf);
		// A count of 7 with isEnd set shows the finish menu, but offline keeps menu1 hidden and
		// the banner untouched.
		mng.count = 7;
		Player.Frame ();
		Assert.True (mng.menu_finish.activeSelf);
		Assert.False (mng.menu1.activeSelf);
		Assert.DoesNotContain ("banner hidden", Player.log);
		// Even once connected, a promo with no loaded sprite stays hidden.
		connect.Connected = true;
		XmlImage empty = Add<XmlImage> ("empty");
		Player.Frame ();
		Assert.False (empty.gameObject.activeSelf);
	}

	[Fact]
	public void ALaterCopyOfACurrentSingletonIsDestroyedUntilTheSceneChanges ()
	{
		foreach (System.Type type in new[] { typeof (Tween), typeof (Gamemanag), typeof (box2), typeof (boxContainer), typeof (MNG_man6), typeof (menuBase) }) {
			GameObject first = new GameObject ("first"), later = new GameObject ("later");
			first.AddComponent (type);
			later.AddComponent (type);
			Player.Frame ();
			Assert.True (later == null, type.Name);
			Assert.False (first == null, type.Name);
			// A level load clears each current singleton, so the next type, and the later Tween,
			// can become current again.
			Application.LoadLevel ("next");
			Player.Frame ();
		}
		Tween again = Add<Tween> ("again");
		Player.Frame ();
		Assert.Same (again, Tween.current);
	}
}
