// Stand-in for the Unity engine (UnityEngine), which is a whole engine and is not rebuilt here:
// only the members that the game's scripts call, run by the plain player loop in Player.cs.
using System;
using System.Buffers.Binary;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		public virtual string name { get; set; }

		/// <summary>
		/// As in Unity, the object goes at the end of the frame, and then compares equal to null.
		/// </summary>
		public static void Destroy (Object obj)
		{
			if (obj != null) Player.destroying.Add (obj);
		}

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = ((GameObject)original).Clone ();
			copy.transform.position = position;
			return copy;
		}

		public static bool operator == (Object a, Object b)
		{
			bool aNull = ReferenceEquals (a, null) || a.destroyed, bNull = ReferenceEquals (b, null) || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals (a, b);
		}

		public static bool operator != (Object a, Object b) { return !(a == b); }
		public override bool Equals (object other) { return ReferenceEquals (this, other); }
		public override int GetHashCode () { return base.GetHashCode (); }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		bool active = true;
		public string tag = "Untagged";
		public Transform transform;

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Player.objects.Add (this);
		}

		public bool activeSelf { get { return active; } }
		public Collider2D collider2D { get { return GetComponent<Collider2D> (); } }

		public void SetActive (bool value) { active = value; }

		/// <summary>
		/// Like Unity's, finds active objects only.
		/// </summary>
		public static GameObject Find (string name)
		{
			return Player.objects.FirstOrDefault (o => o.active && o.name == name);
		}

		public Component GetComponent (Type type) { return components.FirstOrDefault (type.IsInstanceOfType); }
		public T GetComponent<T> () where T : Component { return (T)GetComponent (typeof (T)); }
		public T[] GetComponents<T> () where T : Component { return components.OfType<T> ().ToArray (); }
		public T AddComponent<T> () where T : Component { return (T)AddComponent (typeof (T)); }

		public Component AddComponent (Type type)
		{
			Component c = (Component)Activator.CreateInstance (type);
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		/// <summary>
		/// Reaches every script of an active object that has a method of that name.
		/// </summary>
		public void SendMessage (string methodName, object value = null)
		{
			if (!active || destroyed) return;
			foreach (MonoBehaviour m in GetComponents<MonoBehaviour> ()) Player.Call (m, methodName, value);
		}

		internal GameObject Clone ()
		{
			GameObject copy = new GameObject (name + "(Clone)") { tag = tag, active = active };
			copy.components.Clear ();
			foreach (Component c in components) copy.components.Add (c.CopyTo (copy));
			copy.transform = copy.GetComponent<Transform> ();
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		internal bool awoken, started;

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public Collider2D collider2D { get { return gameObject.collider2D; } }
		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T> (); }

		internal Component CopyTo (GameObject owner)
		{
			Component c = (Component)MemberwiseClone ();
			c.gameObject = owner;
			c.awoken = c.started = false;
			return c;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public void Invoke (string methodName, float time)
		{
			Player.invokes.Add ((this, methodName, Player.time + time));
		}

		/// <summary>
		/// Runs the routine to its first yield; it goes on at the end of the frame.
		/// </summary>
		public void StartCoroutine (IEnumerator routine)
		{
			if (routine.MoveNext ()) Player.routines.Add ((this, routine));
		}
	}

	public class WaitForEndOfFrame { }

	public class Transform : Component
	{
		public Vector3 position { get; set; }
		public Vector3 localScale { get; set; } = new Vector3 (1, 1, 1);
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z = 0) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
		public override string ToString () { return FormattableString.Invariant ($"{x:0.##},{y:0.##}"); }
	}

	public struct Quaternion
	{
		public static Quaternion identity = new Quaternion ();
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public class Material
	{
		public Color color = new Color (1, 1, 1, 1);
	}

	public class Sprite : Object { }

	public class SpriteRenderer : Component
	{
		public Sprite sprite { get; set; }
		public Material material { get; set; } = new Material ();
	}

	public class Collider2D : Behaviour { }

	/// <summary>
	/// No clips here: the animator keeps the state it was told to play and its speed.
	/// </summary>
	public class Animator : Behaviour
	{
		public float speed { get; set; } = 1;
		public string state { get; private set; }
		public float normalizedTime { get; private set; }

		public void Play (string stateName, int layer, float normalizedTime)
		{
			state = stateName;
			this.normalizedTime = normalizedTime;
		}
	}

	/// <summary>
	/// No clips here: a source plays from the time it was started on.
	/// </summary>
	public class AudioSource : Behaviour
	{
		float startTime = float.MaxValue;

		public bool isPlaying { get { return Player.time >= startTime; } }
		public void Play () { startTime = Player.time; }
		public void PlayDelayed (float delay) { startTime = Player.time + delay; }
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public static class Debug
	{
		public static void Log (object message) { Player.Print (message.ToString ()); }
	}

	public static class Application
	{
		public static string persistentDataPath = Directory.CreateDirectory (Path.Combine (Path.GetTempPath (), "persistentData")).FullName;

		/// <summary>
		/// The stand-in plays as the device.
		/// </summary>
		public static bool isEditor { get { return false; } }

		/// <summary>
		/// No scenes here: prints the level's name and clears the scene at the end of the frame.
		/// </summary>
		public static void LoadLevel (string name)
		{
			Player.Print ("LoadLevel " + name);
			Player.objects.ForEach (Object.Destroy);
		}

		public static void OpenURL (string url) { Player.Print ("OpenURL " + url); }
	}

	public static class Screen
	{
		public const int width = 480, height = 800;
	}

	public static class Input
	{
		public static Vector3 mousePosition;
	}

	/// <summary>
	/// One pixel, one unit.
	/// </summary>
	public class Camera
	{
		public static Camera main = new Camera ();

		public Vector3 ScreenToWorldPoint (Vector3 position) { return position; }
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public enum TextureFormat { RGB24 }

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	/// <summary>
	/// Renderer stand-in: nothing is drawn, so the screen is blank (black), as a new texture is, and
	/// ReadPixels has nothing to copy.
	/// </summary>
	public class Texture2D : Object
	{
		readonly int width, height;
		readonly byte[] pixels;

		public Texture2D (int width, int height, TextureFormat format, bool mipmap)
		{
			this.width = width;
			this.height = height;
			pixels = new byte[width * height * 3];
		}

		public void ReadPixels (Rect source, int destX, int destY) { }

		public void Apply () { }

		public byte[] EncodeToPNG ()
		{
			MemoryStream rows = new MemoryStream ();
			using (ZLibStream z = new ZLibStream (rows, CompressionLevel.Fastest, true))
				for (int y = 0; y < height; y++) {
					z.WriteByte (0);
					z.Write (pixels, y * width * 3, width * 3);
				}
			byte[] header = new byte[13];
			BinaryPrimitives.WriteInt32BigEndian (header, width);
			BinaryPrimitives.WriteInt32BigEndian (header.AsSpan (4), height);
			header [8] = 8;
			header [9] = 2;
			MemoryStream png = new MemoryStream ();
			png.Write (new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
			Chunk (png, "IHDR", header);
			Chunk (png, "IDAT", rows.ToArray ());
			Chunk (png, "IEND", new byte[0]);
			return png.ToArray ();
		}

		static void Chunk (Stream png, string type, byte[] data)
		{
			byte[] body = Encoding.ASCII.GetBytes (type).Concat (data).ToArray (), number = new byte[4];
			uint crc = 0xFFFFFFFF;
			foreach (byte b in body) {
				crc ^= b;
				for (int k = 0; k < 8; k++) crc = (crc >> 1) ^ (0xEDB88320 & (0 - (crc & 1)));
			}
			BinaryPrimitives.WriteInt32BigEndian (number, data.Length);
			png.Write (number);
			png.Write (body);
			BinaryPrimitives.WriteUInt32BigEndian (number, ~crc);
			png.Write (number);
		}
	}

	/// <summary>
	/// Device stand-in for the Android bridge: it records the calls made on it, a static field reads
	/// as its own name, a call returns the object itself and a static call a new object named after
	/// it; startActivity prints the intent it was given.
	/// </summary>
	public class AndroidJavaObject
	{
		public readonly string className;
		public readonly List<string> calls = new List<string> ();

		public AndroidJavaObject (string className) { this.className = className; }

		public T Call<T> (string methodName, params object[] args)
		{
			Call (methodName, args);
			return (T)(object)this;
		}

		public void Call (string methodName, params object[] args)
		{
			calls.Add (methodName + "(" + string.Join (", ", args) + ")");
			if (methodName == "startActivity") Player.Print ("startActivity " + args [0]);
		}

		public T GetStatic<T> (string fieldName)
		{
			return typeof (T) == typeof (string) ? (T)(object)fieldName : (T)(object)new AndroidJavaObject (fieldName);
		}

		public T CallStatic<T> (string methodName, params object[] args)
		{
			Call (methodName, args);
			return (T)(object)new AndroidJavaObject (calls.Last ());
		}

		public override string ToString ()
		{
			return className + (calls.Count > 0 ? " [" + string.Join ("; ", calls) + "]" : "");
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass (string className) : base (className) { }
	}
}
