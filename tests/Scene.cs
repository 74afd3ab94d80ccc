using UnityEngine;
using Xunit;

// The engine's state is static: the tests run one at a time, each on an empty scene.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Builds each test's scene on the Unity stand-in, with the game's flags as it starts them.
/// </summary>
public abstract class Scene
{
	protected GameObject hint1, hint2, spark;
	protected AudioSource sound0;

	protected Scene ()
	{
		Player.Clear ();
		paraGlobal.sound = paraGlobal.enablePress = paraGlobal.EnableParticle = paraGlobal.enable_on_off = paraGlobal.check_dc = true;
		MNG.count_ = 0;
	}

	/// <summary>
	/// A sprite object with script T at x,y; a tag gives it a collider too.
	/// </summary>
	protected static T Add<T> (string name, float x = 0, float y = 0, string tag = null) where T : Component
	{
		GameObject go = new GameObject (name);
		go.transform.position = new Vector3 (x, y);
		go.AddComponent<SpriteRenderer> ();
		if (tag != null) {
			go.tag = tag;
			go.AddComponent<Collider2D> ();
		}
		return go.GetComponent<T> () ?? go.AddComponent<T> ();
	}

	protected static GameObject Hidden (string name, string tag = null)
	{
		GameObject go = Add<Transform> (name, tag: tag).gameObject;
		go.SetActive (false);
		return go;
	}

	/// <summary>
	/// The hint pointers, particle and sound that every play scene has.
	/// </summary>
	protected void Services ()
	{
		hint1 = Hidden ("hint1");
		hint2 = Hidden ("hint2");
		HintController hints = Add<HintController> ("hints");
		hints.hintOne = hint1;
		hints.hintTwo = hint2;
		spark = Hidden ("spark");
		Add<GM> ("gm").particle = new[] { spark };
		sound0 = Add<AudioSource> ("sound0");
		Add<AudioContainer> ("audio").sound = new[] { sound0 };
		Player.Frame ();
	}

	protected static void Drag (Component item, Component target)
	{
		Player.Drag (item.gameObject, target.transform.position);
	}

	protected static int Count (string name)
	{
		return Player.objects.FindAll (o => o.name == name).Count;
	}
}
