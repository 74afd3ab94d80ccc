using System;
using System.Buffers.Binary;
using System.IO;
using System.Linq;
using Holoville.HOTween;
using UnityEngine;
using Xunit;

/// <summary>
/// One test for each job of shared/JOBS.md, numbered as there.
/// </summary>
public class Jobs : Scene
{
	[Fact]
	public void Job01_ButtonsLoadTheirScenesAndOpenTheStore ()
	{
		Player.Tap (Add<btn_play> ("b", tag: "button").gameObject);
		Player.Tap (Add<btn_man1> ("b", tag: "button").gameObject);
		Player.Tap (Add<btn_man2> ("b", tag: "button").gameObject);
		Player.Tap (Add<btn_man3> ("b", tag: "button").gameObject);
		btn_next next = Add<btn_next> ("b", tag: "button");
		// The id picks the scene number, so 4 gives "LoadLevel man4". The log keeps the tap order.
		next.id = 4;
		Player.Tap (next.gameObject);
		Player.Tap (Add<btn_home> ("b", tag: "button").gameObject);
		Player.Tap (Add<btn_more> ("b", tag: "button").gameObject);
		Assert.Equal (new[] { "LoadLevel choose", "LoadLevel man1", "LoadLevel man2", "LoadLevel man3", "LoadLevel man4", "LoadLevel home",
			"OpenURL https://play.google.com/store/apps/developer?id=Sample+Games" }, Player.log);
	}

	[Fact]
	public void Job02_SoundButtonSwitchesSoundOffAndOn ()
	{
		Sound sound = Add<Sound> ("sound", tag: "button");
		sound.sprite = new[] { new Sprite (), new Sprite () };
		SpriteRenderer render = sound.GetComponent<SpriteRenderer> ();
		// The first frame shows sprite 0 with sound on. Each tap flips the sprite,
		// paraGlobal.sound and the volume between 0 and 1.
		Player.Frame ();
		Assert.Same (sound.sprite [0], render.sprite);
		Player.Tap (sound.gameObject);
		Assert.Same (sound.sprite [1], render.sprite);
		Assert.False (paraGlobal.sound);
		Assert.Equal (0, AudioListener.volume);
		Player.Tap (sound.gameObject);
		Assert.Same (sound.sprite [0], render.sprite);
		Assert.True (paraGlobal.sound);
		Assert.Equal (1, AudioListener.volume);
	}

	[Fact]
	public void Job03_ShareSavesTheScreenAsPngAndSendsIt ()
	{
		// A fresh directory per run ensures exactly one file is found.
		Application.persistentDataPath = Directory.CreateTempSubdirectory ().FullName;
		GameObject share = Add<Share> ("share", tag: "button").gameObject;
		// A press and release followed by a tap must leave a single saved file in total.
		Player.Press (share);
		Player.Release ();
		Player.Tap (share);
		string png = Assert.Single (Directory.GetFiles (Application.persistentDataPath));
		Assert.Matches (@"/\d{4}-\d\d-\d\d-\d{6}\.png$", png);
		byte[] data = File.ReadAllBytes (png);
		Assert.Equal (new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, data.Take (8));
		// Width and height are read big-endian at offsets 16 and 20 of the file and must equal the
		// screen size.
		Assert.Equal (Screen.width, BinaryPrimitives.ReadInt32BigEndian (data.AsSpan (16)));
		Assert.Equal (Screen.height, BinaryPrimitives.ReadInt32BigEndian (data.AsSpan (20)));
		string intent = Assert.Single (Player.log);
		Assert.StartsWith ("startActivity android.content.Intent [setAction(ACTION_SEND); putExtra(EXTRA_STREAM, parse(file://" + png + "))", intent);
	}

	[Fact]
	public void Job04_IntroVoiceStartsAfterOneAndAHalfSeconds ()
	{
		AudioSource voice = Add<AudioSource> ("intro");
		voice.gameObject.AddComponent<intro> ();
		// The voice must start between 1.45 s and 1.55 s.
		Player.Run (1.45f);
		Assert.False (voice.isPlaying);
		Player.Run (0.1f);
		Assert.True (voice.isPlaying);
	}

	[Fact]
	public void Job05_GreenRubbishGoesIntoTheGreenBin ()
	{
		Services ();
		greenbox bin = Add<greenbox> ("bin", 300, 300, "bin");
		bin.rac = Add<vutrac> ("rac").gameObject;
		bin.star = Hidden ("star");
		bin.cua1 = Hidden ("open");
		bin.cua2 = Add<Transform> ("shut").gameObject;
		greenitem bottle = Add<greenitem> ("bottle", 100, 100, "greenitem");
		bottle.GetComponent<SpriteRenderer> ().sprite = new Sprite { name = "bottle" };
		boxContainer box = Add<boxContainer> ("box");
		box.items = new[] { bottle.gameObject };
		box.greenbox = bin.transform;
		box.ob = Hidden ("next", "button");
		// By 2.1 s of idling, the tap hint sits on the first listed item.
		Player.Run (2.1f);
		Assert.Equal (bottle.transform.position, hint1.transform.position);
		Drag (bottle, bin);
		Assert.False (bottle.gameObject.activeSelf);
		Assert.True (bin.cua1.activeSelf);
		// The bin drops a clone of rac that carries the item's sprite.
		Assert.Equal ("bottle", GameObject.Find ("rac(Clone)").GetComponent<SpriteRenderer> ().sprite.name);
		// After 1.5 s more, one star clone exists and sound 0 plays. The lid shuts, and the next
		// button shows with its collider still off.
		Player.Run (1.5f);
		Assert.Equal (1, Count ("star(Clone)"));
		Assert.True (sound0.isPlaying);
		Assert.False (bin.cua1.activeSelf);
		Assert.True (box.ob.activeSelf);
		Assert.False (box.ob.collider2D.enabled);
	}

	[Fact]
	public void Job05_RedRubbishGoesIntoTheRedBinAndUnlocksTheMachine ()
	{
		Services ();
		redbox bin = Add<redbox> ("bin", 300, 300, "bin");
		bin.rac = Add<vutrac> ("rac").gameObject;
		bin.star = Hidden ("star");
		reditem can = Add<reditem> ("can", 100, 100, "reditem");
		// A red item passes on sprite_to_return, not its renderer's sprite.
		can.sprite_to_return = new Sprite { name = "can" };
		box2 box = Add<box2> ("box");
		box.items = new[] { can.gameObject };
		box.vitri = Add<Transform> ("machine", 50, 50);
		box.ob = Hidden ("onoff", "button");
		// Dropping the can is what unlocks the machine. A second later, the on/off button shows
		// and the hint moves to box.vitri.
		paraGlobal.enable_on_off = false;
		Player.Run (2.1f);
		Assert.Equal (can.transform.position, hint1.transform.position);
		Drag (can, bin);
		Assert.Equal ("can", GameObject.Find ("rac(Clone)").GetComponent<SpriteRenderer> ().sprite.name);
		Assert.True (paraGlobal.enable_on_off);
		Player.Run (1);
		Assert.True (box.ob.activeSelf);
		Assert.Equal (box.vitri.position, hint1.transform.position);
	}

	[Fact]
	public void Job06_MachineSpinsTheChosenSetOnceUntilUnlocked ()
	{
		Services ();
		ObMNG sets = Add<ObMNG> ("sets");
		sets.ob1 = Add<Transform> ("set1").gameObject;
		sets.ob2 = Add<Transform> ("set2").gameObject;
		sets.items1 = new[] { Add<Transform> ("coloured", tag: "item").gameObject };
		sets.items2 = new[] { Add<Transform> ("white", tag: "item").gameObject };
		btn_on_off button = Add<btn_on_off> ("onoff", tag: "button");
		button.anni = Add<Animator> ("drum");
		button.anni_ = Add<Animator> ("drum2");
		// The first frame shows set 1 only. Set 2 is hidden and its items' colliders are off.
		Player.Frame ();
		Assert.False (sets.ob2.activeSelf);
		Assert.False (sets.items2 [0].collider2D.enabled);
		Player.Tap (button.gameObject);
		Assert.Equal ("quaytron", button.anni.state);
		// With aomau false and the machine locked, a tap does not start anni_.
		ObMNG.aomau = false;
		Player.Tap (button.gameObject);
		Assert.Null (button.anni_.state);
		// Once unlocked, the tap spins anni_, shows set 2 and turns off set 1's item colliders.
		paraGlobal.enable_on_off = true;
		Player.Tap (button.gameObject);
		Assert.Equal ("quaytron", button.anni_.state);
		Assert.True (sets.ob2.activeSelf);
		Assert.False (sets.items1 [0].collider2D.enabled);
	}

	[Fact]
	public void Job06_ClothesSwapPerTapAndBasketsTakeTheirLoad ()
	{
		Services ();
		aola pile = Add<aola> ("pile", tag: "button");
		pile.ao1 = new[] { Hidden ("wet") };
		pile.ao2 = new[] { Add<Transform> ("dry").gameObject };
		pile.ob1 = pile.gameObject;
		pile.ob2 = Add<Transform> ("other", tag: "button").gameObject;
		// A tap swaps the clothes and disables the pile's own collider until aolaxong completes.
		Player.Tap (pile.gameObject);
		Assert.True (pile.ao1 [0].activeSelf);
		Assert.False (pile.ao2 [0].activeSelf);
		Assert.False (pile.collider2D.enabled);
		aolaxong done = Add<aolaxong> ("done");
		done.ob1 = pile.ob1;
		done.ob2 = pile.ob2;
		done.gameObject.SendMessage ("complete");
		Assert.True (pile.collider2D.enabled);

		quanaomau clothes = Add<quanaomau> ("clothes", 100, 100, "mau");
		giomau basket = Add<giomau> ("basket", 300, 300, "mau");
		basket.quanao = clothes.gameObject;
		basket.ob = Hidden ("load");
		basket.cua1 = Add<Transform> ("door1").gameObject;
		basket.cua2 = Hidden ("door2");
		basket.star = basket.transform;
		Player.Frame ();
		// One drop shows the load, swaps the doors, destroys the clothes, clears aomau and makes
		// one spark.
		Drag (clothes, basket);
		Assert.True (basket.ob.activeSelf && basket.cua2.activeSelf && !basket.cua1.activeSelf);
		Assert.True (clothes == null);
		Assert.False (ObMNG.aomau);
		Assert.Equal (1, Count ("spark(Clone)"));

		giotrang white = Add<giotrang> ("white", 300, 500, "trang");
		white.quanao = Add<keo> ("whites", 100, 500, "trang").gameObject;
		white.ob = Hidden ("load2");
		white.cua1 = white.cua2 = Hidden ("door3");
		white.star = white.transform;
		white.menu_finish = Hidden ("menu");
		Player.Frame ();
		// The white basket opens the finish menu within 2 s of its load.
		Drag (white.quanao.transform, white);
		Player.Run (2);
		Assert.True (white.menu_finish.activeSelf);

		quanaomau next = Add<quanaomau> ("next");
		next.ob = Hidden ("step", "button");
		next.cua1 = next.cua2 = basket.cua1;
		next.gameObject.SendMessage ("complete");
		Assert.True (next.ob.collider2D.enabled);
	}

	[Fact]
	public void Job07_BathRunsFromTapToShampooToTowelToTheFinishMenu ()
	{
		Services ();
		botxp foam1 = Add<botxp> ("foam1"), foam2 = Add<botxp> ("foam2");
		voisentam tap = Add<voisentam> ("tap", 100, 100, "tub");
		tap.anni = Add<Animator> ("water");
		tap.vt = new[] { Add<Transform> ("vt0", 0, 10), Add<Transform> ("vt1", 0, 20), Add<Transform> ("vt2", 0, 30) };
		tap.nuocchay = Hidden ("running");
		tap.bot1 = foam1;
		tap.bot2 = foam2;
		tap.botdaugoi = Add<botxp> ("shampoofoam");
		chaidaugoi shampoo = Add<chaidaugoi> ("shampoo", 100, 300, "hair");
		shampoo.anni = Add<Animator> ("head");
		shampoo.vitri = shampoo.vt_next = tap.vt [0];
		shampoo.ob_next = tap.gameObject;
		khantam towel = Add<khantam> ("towel", 100, 500, "body");
		towel.bot1 = foam1;
		towel.bot2 = foam2;
		towel.anni = Add<Animator> ("bath");
		towel.vit = Add<Transform> ("duck").gameObject;
		towel.vitri = towel.transform;
		towel.menu_finish = Hidden ("menu");
		tap.ob_next = new[] { shampoo.gameObject, towel.gameObject };
		Add<Transform> ("tub", 300, 100, "tub");
		Add<Transform> ("hair", 300, 300, "hair");
		Add<Transform> ("body", 300, 500, "body");
		Player.Frame ();
		// Colliders are switched off after the first frame, so any later enabling must come from
		// the steps.
		shampoo.collider2D.enabled = towel.collider2D.enabled = false;

		// After 3 s, the water clip plays backwards from its end, the shampoo is unlocked, and the
		// drag hint moves to vt[1].
		Drag (tap, GameObject.Find ("tub").transform);
		Player.Run (3);
		Assert.Equal ("voinuoc", tap.anni.state);
		Assert.Equal (-1, tap.anni.speed);
		Assert.Equal (1, tap.anni.normalizedTime);
		Assert.True (shampoo.collider2D.enabled);
		Assert.Equal (tap.vt [1].position, hint2.transform.position);
		// Shampooing clears check_dc; the towel step sets it again.
		Drag (shampoo, GameObject.Find ("hair").transform);
		Player.Run (2);
		Assert.Equal ("daugoidau", shampoo.anni.state);
		Assert.False (paraGlobal.check_dc);
		// The second tap drop unlocks the towel within 1.5 s and moves the hint to vt[2].
		Drag (tap, GameObject.Find ("tub").transform);
		Player.Run (1.5f);
		Assert.True (towel.collider2D.enabled);
		Assert.Equal (tap.vt [2].position, hint2.transform.position);
		Drag (towel, GameObject.Find ("body").transform);
		Player.Run (5);
		Assert.True (towel.menu_finish.activeSelf);
		Assert.False (towel.vit.activeSelf);
		Assert.True (paraGlobal.check_dc);
	}

	[Fact]
	public void Job07_SpongeFoamsUpAndDuckUnlocksTheNextStep ()
	{
		Services ();
		bongtam sponge = Add<bongtam> ("sponge", 100, 100, "body");
		sponge.bot = Add<botxp> ("foam");
		sponge.anni = Add<Animator> ("water");
		sponge.vitri = sponge.transform;
		vit duck = Add<vit> ("duck", 300, 300, "duck");
		duck.vit1 = Add<Transform> ("duck1").gameObject;
		duck.vit2 = Hidden ("duck2");
		duck.ob_next = Hidden ("next", "button");
		duck.vt_next = duck.transform;
		Add<Transform> ("body", 300, 100, "body");
		Add<keo> ("toy", 100, 300, "duck");
		Player.Frame ();
		// The foam starts fully transparent and must pass 0.9 alpha within 3 s of the sponge drop.
		Assert.Equal (0, sponge.bot.GetComponent<SpriteRenderer> ().material.color.a);
		Drag (sponge, GameObject.Find ("body").transform);
		Player.Run (3);
		Assert.True (sponge.bot.GetComponent<SpriteRenderer> ().material.color.a > 0.9f);
		Assert.Equal ("voinuoc", sponge.anni.state);
		// The toy shares the duck's tag, so dropping it swaps the duck images, unlocks the next
		// button and moves hint2.
		Drag (GameObject.Find ("toy").transform, duck);
		Player.Run (2);
		Assert.True (duck.vit2.activeSelf && !duck.vit1.activeSelf);
		Assert.True (duck.ob_next.collider2D.enabled);
		Assert.Equal (duck.transform.position, hint2.transform.position);
	}

	[Fact]
	public void Job08_MopAndBrushCleanTheFloor ()
	{
		Services ();
		choilaunha mop = Add<choilaunha> ("mop", 100, 100, "mop");
		mop.ob = Add<botnennha> ("floorfoam").gameObject;
		mop.anni = new[] { Add<Animator> ("mopping"), Add<Animator> ("water") };
		mop.star = mop.vitri = mop.transform;
		choico brush = Add<choico> ("brush", 100, 300, "brush");
		brush.ob = Add<botxp> ("foam").gameObject;
		brush.choi = brush.gameObject;
		brush.tieptheo = Hidden ("next", "button");
		// The next button is active but has its collider off, so the enabling seen later comes
		// from the brush.
		brush.tieptheo.SetActive (true);
		Player.Frame ();
		brush.tieptheo.collider2D.enabled = false;
		Player.Drag (mop.gameObject, new Vector3 (300, 100));
		Player.Drag (brush.gameObject, new Vector3 (300, 300));
		// By 2.5 s both foams have begun to show and the brush is locked. The button unlocks
		// within 3 s more, and the mop clip runs 1.5 s after that.
		Player.Run (2.5f);
		Assert.True (mop.ob.GetComponent<SpriteRenderer> ().material.color.a > 0);
		Assert.True (brush.ob.GetComponent<SpriteRenderer> ().material.color.a > 0);
		Assert.False (brush.collider2D.enabled);
		Player.Run (3);
		Assert.True (brush.tieptheo.collider2D.enabled);
		Player.Run (1.5f);
		Assert.Equal ("choilaunha", mop.anni [0].state);
		// Played backwards, the clip starts from its end.
		Assert.Equal (-1, mop.anni [0].speed);
		Assert.Equal (1, mop.anni [0].normalizedTime);
		Assert.Equal ("voinuoc", mop.anni [1].state);
		// complete stops the mop animator.
		mop.gameObject.SendMessage ("complete");
		Assert.False (mop.anni [0].enabled);
	}

	[Fact]
	public void Job08_ShowerWashesTheDirtAwayAndOpensTheFinishMenu ()
	{
		Services ();
		voihoasen shower = Add<voihoasen> ("shower", 100, 100, "shower");
		shower.ob = Hidden ("water");
		shower.bot_ = Add<botnennha> ("foam").gameObject;
		shower.ban_ = Add<bannennha> ("dirt").gameObject;
		shower.vetsang = Hidden ("shine");
		shower.menu_finish = Hidden ("menu");
		shower.anni = Add<Animator> ("tap");
		shower.star = shower.transform;
		Player.Frame ();
		// Water shows at once. By 6 s the dirt is fully transparent, the shine shows and the tap
		// clip has ended, and the menu follows 1 s later.
		Player.Drag (shower.gameObject, new Vector3 (300, 100));
		Assert.True (shower.ob.activeSelf);
		Player.Run (6);
		Assert.Equal (0, shower.ban_.GetComponent<SpriteRenderer> ().material.color.a);
		Assert.True (shower.vetsang.activeSelf);
		Assert.Equal ("voinuoc", shower.anni.state);
		Assert.Equal (1, shower.anni.normalizedTime);
		Player.Run (1);
		Assert.True (shower.menu_finish.activeSelf);
	}

	[Fact]
	public void Job08_TubIsScrubbedRinsedAndWiped ()
	{
		Services ();
		laubontam scrubber = Add<laubontam> ("scrubber", 100, 100, "tub");
		scrubber.bongtam = Add<Transform> ("sponge").gameObject;
		scrubber.vitri2 = Add<Transform> ("vitri2", 0, 40);
		scrubber.bot = Add<botnennha> ("foam").gameObject;
		scrubber.voisen = Add<Animator> ("tap");
		laubon cloth = Add<laubon> ("cloth", 100, 300, "cloth");
		cloth.vt1 = Add<Transform> ("vt1", 0, 10);
		cloth.vt2 = Add<Transform> ("vt2", 0, 20);
		cloth.anni = cloth.gameObject.AddComponent<Animator> ();
		cloth.ob = Hidden ("next", "button");
		viewluoc mark = Add<viewluoc> ("mark", 300, 300, "cloth");
		mark.ob1 = Hidden ("clean");
		mark.ob2 = Add<Transform> ("dirty").gameObject;
		mark.anni = Add<Animator> ("wipe");
		mark.particle = mark.transform;
		Player.Frame ();
		// The hint moves to vitri2 at once. By 5 s the sponge is hidden and the tap water plays.
		Drag (scrubber, cloth.vt2);
		Assert.Equal (scrubber.vitri2.position, hint1.transform.position);
		Player.Run (5);
		Assert.False (scrubber.bongtam.activeSelf);
		Assert.Equal ("voinuoc", scrubber.voisen.state);
		// The wipe swaps clean and dirty at once, and its clip starts within 1 s.
		Drag (cloth, mark);
		Assert.True (mark.ob1.activeSelf && !mark.ob2.activeSelf);
		Player.Run (1);
		Assert.Equal ("laubon", mark.anni.state);
		cloth.complete ();
		// A destroyed component is gone only after a frame, so the check waits one.
		Player.Frame ();
		Assert.Null (cloth.GetComponent<Animator> ());
		Assert.True (cloth.ob.GetComponent<Collider2D> ().enabled);
		Assert.Equal (cloth.vt1.position, hint1.transform.position);
	}

	[Fact]
	public void Job08_BasinTapsTowelAndMoveSteps ()
	{
		Services ();
		xanuoc basin = Add<xanuoc> ("basin", tag: "button");
		basin.anni = new[] { Add<Animator> ("a0"), Add<Animator> ("a1") };
		basin.ob = Add<botxp> ("foam").gameObject;
		basin.xaphong = Add<Transform> ("soap").gameObject;
		btn_xanuoc rinse = Add<btn_xanuoc> ("rinse", 0, 100, "button");
		rinse.nuoc = Add<Transform> ("water").gameObject;
		rinse.bot = basin.ob;
		rinse.sao = Hidden ("stars");
		rinse.anni = new[] { Add<Animator> ("r0"), Add<Animator> ("r1"), Add<Animator> ("r2") };
		rinse.particle = rinse.transform;
		khanman4 towel = Add<khanman4> ("towel", 300, 300, "towel");
		towel.ob1 = Hidden ("dry");
		towel.ob2 = Add<Transform> ("wet").gameObject;
		towel.star = towel.transform;
		towel.tieptheo = Hidden ("next", "button");
		towel.tieptheo.SetActive (true);
		towel.anni = Add<Animator> ("wipe");
		move hand = Add<move> ("hand", 100, 300, "towel");
		hand.vitri = towel.transform;
		hand.ob = basin.gameObject;
		banbon tub = Add<banbon> ("tub");
		tub.anni = Add<Animator> ("dirt");
		Player.Frame ();
		towel.tieptheo.collider2D.enabled = false;
		// Tapping the basin hides the soap and plays both basin clips.
		Player.Tap (basin.gameObject);
		Assert.False (basin.xaphong.activeSelf);
		Assert.Equal ("boncau", basin.anni [0].state);
		Assert.Equal ("boncau2", basin.anni [1].state);
		Player.Tap (rinse.gameObject);
		Assert.False (rinse.nuoc.activeSelf);
		Assert.Equal ("scale_nuoc", rinse.anni [0].state);
		// Half a second after the rinse, the stars, the third clip and one spark appear.
		Player.Run (0.5f);
		Assert.True (rinse.sao.activeSelf);
		Assert.Equal ("choilaunha", rinse.anni [2].state);
		Assert.Equal (1, Count ("spark(Clone)"));
		// Pressing the hand shows the tap hint on the towel.
		Player.Press (hand.gameObject);
		Assert.Equal (towel.transform.position, hint1.transform.position);
		Player.Release ();
		// The drop swaps the towel images and locks the basin, and the next button unlocks 1 s
		// later.
		Drag (hand, towel);
		Assert.True (towel.ob1.activeSelf && !towel.ob2.activeSelf);
		Assert.False (basin.collider2D.enabled);
		Player.Run (1);
		Assert.True (towel.tieptheo.collider2D.enabled);
		Assert.Equal ("laubontam", towel.anni.state);
		// complete resets the dirt clip state to an empty name.
		tub.gameObject.SendMessage ("complete");
		Assert.Equal ("", tub.anni.state);
	}

	[Fact]
	public void Job09_SevenDriedClothesOpenTheFinishMenuAndTheExtraMenus ()
	{
		Services ();
		GameObject ads = new GameObject ("LoadAdsApp");
		ads.AddComponent<TestConnect> ().Connected = true;
		FullScreen banner = Add<FullScreen> ("Camera");
		MNG_man6 mng = Add<MNG_man6> ("mng");
		mng.menu_finish = Hidden ("menu");
		mng.menu1 = Hidden ("menu1");
		mng.menu2 = Hidden ("menu2");
		mng.isEnd = true;
		phoido rack = Add<phoido> ("rack", 300, 300, "dry");
		rack.ob1 = Hidden ("hung");
		rack.ob2 = Add<Transform> ("basket").gameObject;
		rack.star = rack.transform;
		banla leaf = Add<banla> ("leaf", 100, 300, "shirt");
		ao shirt = Add<ao> ("shirt", 300, 500, "shirt");
		shirt.anni = Add<Animator> ("fly");
		shirt.vitri = shirt.transform;
		Add<keo> ("clothes", 100, 100, "dry");
		Player.Frame ();
		// Starting from 5, the rack drop makes 6 and the flying shirt makes 7.
		mng.count = 5;
		Drag (GameObject.Find ("clothes").transform, rack);
		Assert.Equal (6, mng.count);
		Assert.True (rack.ob1.activeSelf && !rack.ob2.activeSelf);
		Drag (leaf, shirt);
		Assert.False (shirt.collider2D.enabled);
		Player.Run (3.1f);
		Assert.Equal ("bay", shirt.anni.state);
		Assert.Equal (7, mng.count);
		// At 7 with isEnd set, the finish menu shows, the banner is hidden and disabled, and being
		// connected shows both extra menus.
		Assert.True (mng.menu_finish.activeSelf);
		Assert.Contains ("banner hidden", Player.log);
		Assert.False (banner.EnableBanner);
		Assert.True (mng.menu1.activeSelf && mng.menu2.activeSelf);
	}

	[Fact]
	public void Job10_FinishMenuMovesInAndShowsItsStarsOneByOne ()
	{
		menuBase menu = Add<menuBase> ("menu", 240, 400);
		menu.gameObject.AddComponent<MoveIn> ();
		menu.bg = Hidden ("bg");
		menu.star = new[] { Hidden ("star1"), Hidden ("star2"), Hidden ("star3") };
		// The first frame shows bg and places the menu above the screen. It moves into place
		// within 1 s, showing one star per second.
		Player.Frame ();
		Assert.True (menu.bg.activeSelf);
		Assert.True (menu.transform.position.y > 1000);
		Player.Run (1);
		Assert.Equal (new Vector3 (240, 400), menu.transform.position);
		Assert.Equal (new[] { true, false, false }, menu.star.Select (s => s.activeSelf));
		Player.Run (1);
		Assert.All (menu.star, s => Assert.True (s.activeSelf));
		// Moving out lifts the menu by exactly one screen height within 1.1 s.
		menu.animationOut ();
		Player.Run (1.1f);
		Assert.Equal (new Vector3 (240, 400 + Screen.height), menu.transform.position);

		starShow star = Add<starShow> ("star");
		star.sprite = new[] { new Sprite (), new Sprite () };
		Player.Frame ();
		star.show ();
		Assert.Same (star.sprite [1], star.GetComponent<SpriteRenderer> ().sprite);
	}

	[Fact]
	public void Job11_HintsShowHideAndFollowTheirManagers ()
	{
		Services ();
		HintController.current.showHintTwo (new Vector3 (5, 6));
		Assert.True (HintController.current.isShow ());
		Assert.Equal (new Vector3 (5, 6), hint2.transform.position);
		HintController.current.hide ();
		Assert.False (HintController.current.isShow () || hint1.activeSelf);
		MNG mng = Add<MNG> ("mng");
		mng.vitri = Add<Transform> ("place", 7, 8);
		vacham spot = Add<vacham> ("spot", 300, 300, "spot");
		spot.ob = Hidden ("spotted");
		Add<keo> ("rag", 100, 100, "spot");
		// With count_ preset to 4, the hint lands on mng.vitri within 2.1 s of this drop.
		MNG.count_ = 4;
		Player.Frame ();
		Drag (GameObject.Find ("rag").transform, spot);
		Assert.True (spot.ob.activeSelf);
		Player.Run (2.1f);
		Assert.Equal (mng.vitri.position, hint1.transform.position);
		HintController.current.hide ();
		MNGLau lau = Add<MNGLau> ("lau");
		lau.vitri = Add<Transform> ("place2", 9, 9);
		lau.anni = Add<Animator> ("mop");
		// Complete_ moves the hint to lau.vitri and stops its animator.
		lau.gameObject.SendMessage ("Complete_");
		Assert.Equal (lau.vitri.position, hint1.transform.position);
		Assert.False (lau.anni.enabled);
	}

	[Fact]
	public void Job12_PromoImageShowsTheLoadedSpriteAndOpensItsStorePage ()
	{
		GameObject ads = new GameObject ("LoadAdsApp");
		ads.AddComponent<TestConnect> ().Connected = true;
		LoadXmlImage loaded = ads.AddComponent<LoadXmlImage> ();
		loaded.mySprite = new Sprite ();
		loaded.GooglePlayId = "com.example.game";
		XmlImage image = Add<XmlImage> ("promo");
		image.myXmlImage = image.GetComponent<SpriteRenderer> ();
		image.isFirst = true;
		// The first frame copies the loaded sprite onto the promo.
		Player.Frame ();
		Assert.Same (loaded.mySprite, image.myXmlImage.sprite);
		// The store link is built from the id, and the image is destroyed by the next frame.
		image.gameObject.SendMessage ("gotoLink");
		Player.Frame ();
		Assert.Equal ("OpenURL market://details?id=com.example.game", Assert.Single (Player.log));
		Assert.True (image == null);
	}

	[Fact]
	public void Job13_TweenScalesOverOneSecondWithTheGivenEase ()
	{
		Add<Tween> ("tween");
		Player.Frame ();
		Transform box = Add<Transform> ("box");
		Tween.current.ScaleTo (box, new Vector3 (3, 3, 3), EaseType.EaseOutQuad);
		Player.Run (0.5f);
		// Eased scale at half time: 1 + 2 × (1 − 0.5²) = 2.5.
		Assert.Equal (2.5f, box.localScale.x, 2);
		// At 1.1 s, past the 1 s length, the scale equals the target exactly.
		Player.Run (0.6f);
		Assert.Equal (new Vector3 (3, 3, 3), box.localScale);
	}

	[Fact]
	public void Job14_GetIdMapsSceneAndItemTag ()
	{
		Assert.Equal (1, paraGlobal.getID (paraGlobal.SCENE.GAME1, paraGlobal.ITEM_TAG.ITEMS2));
		Assert.Equal (0, paraGlobal.getID (paraGlobal.SCENE.GAME2, paraGlobal.ITEM_TAG.ITEMS1));
	}

	[Fact]
	public void Job15_ParticlesWhileEnabledAndSounds ()
	{
		Services ();
		GM.current.getParticle (0, new Vector3 (5, 6));
		// The particle is the newest object, placed at the given position.
		Assert.Equal (new Vector3 (5, 6), Player.objects.Last ().transform.position);
		// With particles off, no clone is made and the count stays 1.
		paraGlobal.EnableParticle = false;
		GM.current.getParticle (0, new Vector3 (5, 6));
		Assert.Equal (1, Count ("spark(Clone)"));
		AudioContainer.current.play (0);
		Assert.True (sound0.isPlaying);
	}
}
