// The Unity player's part, on the Unity stand-in: builds a scene from the commands it reads, one a
// line, feeds the pointer and runs frames, and prints what the engine prints and what show and list ask.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

static class Program
{
	/// <summary>
	/// Command type names are looked up across both assemblies. Single throws when no type, or more
	/// than one, has the name, and that is reported as an error line.
	/// </summary>
	static readonly Type[] types = typeof (GameObject).Assembly.GetTypes ().Concat (typeof (paraGlobal).Assembly.GetTypes ()).ToArray ();
	/// <summary>
	/// Sprites are cached by name, so the same text always yields the same Sprite instance and
	/// reference comparisons between set values hold.
	/// </summary>
	static readonly Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite> ();

	static void Main ()
	{
		string line;
		while ((line = Console.ReadLine ()) != null) {
			// Everything after '#' is ignored and repeated spaces give no empty words, so blank or
			// comment-only lines are skipped.
			string[] words = line.Split ('#') [0].Split (' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) continue;
			try {
				Run (words [0], words.Skip (1).ToArray ());
			} catch (Exception e) {
				// Reflection wraps a thrown exception in TargetInvocationException, so the inner
				// message is the useful one. Reading goes on with the next line.
				Console.WriteLine ("error: " + line.Trim () + ": " + (e.InnerException ?? e).Message);
			}
		}
	}

	static void Run (string command, string[] args)
	{
		switch (command) {
		case "new":
			GameObject go = new GameObject (args [0]);
			foreach (string type in args.Skip (1)) go.AddComponent (types.Single (t => t.Name == type));
			break;
		case "set":
			// The text before the first dot names the object and the text after it names the
			// member. Without a dot, indexing throws and the line is reported as an error.
			Set (Find (args [0].Split ('.') [0]), args [0].Split ('.') [1], args.Skip (1).ToArray ());
			break;
		case "click":
			Player.Tap (Find (args [0]));
			break;
		case "drag":
			// A target containing a comma is read as "x,y" coordinates. Otherwise it is the
			// position of the object with that name.
			Player.Drag (Find (args [0]), args [1].Contains (',') ? (Vector3)Parse (typeof (Vector3), args [1]) : Find (args [1]).transform.position);
			break;
		case "send":
			Send (Find (args [0]), args [1], args.Skip (2).ToArray ());
			break;
		case "wait":
			// Invariant culture makes "1.5" parse the same under any system locale.
			Player.Run (float.Parse (args [0], CultureInfo.InvariantCulture));
			break;
		case "show":
			Show (Find (args [0]));
			break;
		case "list":
			Player.objects.ForEach (o => Console.WriteLine (o.name));
			break;
		default:
			throw new Exception ("no such command");
		}
	}

	static GameObject Find (string name)
	{
		// Only objects tracked by Player are found. When names repeat, the first one wins.
		return Player.objects.FirstOrDefault (o => o.name == name) ?? throw new Exception ("no object " + name);
	}

	/// <summary>
	/// Calls the first script's public method of that name with the values, as a UI button does, and
	/// prints what it returns; else sends the message.
	/// </summary>
	static void Send (GameObject go, string name, string[] values)
	{
		// The first script in component order with a public method of that name is used. Overloads
		// of that name make GetMethod throw.
		MonoBehaviour script = go.GetComponents<MonoBehaviour> ().FirstOrDefault (m => m.GetType ().GetMethod (name) != null);
		if (script == null) {
			// SendMessage carries no values, so any given values are ignored here.
			go.SendMessage (name);
			return;
		}
		MethodInfo method = script.GetType ().GetMethod (name);
		// Values match parameters by position. Fewer values than parameters throws, and extra
		// values are ignored.
		object result = method.Invoke (script, method.GetParameters ().Select ((p, i) => Parse (p.ParameterType, values [i])).ToArray ());
		// A void method returns null, so nothing is printed for it.
		if (result != null) Console.WriteLine (Format (result));
	}

	/// <summary>
	/// Sets the member on the object itself, else on the first of its components that has it.
	/// </summary>
	static void Set (GameObject go, string member, string[] values)
	{
		// "active" always goes through SetActive, ahead of any member of that name.
		if (member == "active") {
			go.SetActive (bool.Parse (values [0]));
			return;
		}
		// The GameObject is tried before its components, so its members win over same-named
		// component members.
		foreach (object target in go.GetComponents<Component> ().Prepend<object> (go)) {
			MemberInfo m = target.GetType ().GetMember (member).FirstOrDefault (x => x is FieldInfo || x is PropertyInfo);
			if (m == null) continue;
			Type type = m is FieldInfo f ? f.FieldType : ((PropertyInfo)m).PropertyType;
			object value;
			// An array takes every value, one element each, so no values gives an empty array. Any
			// other type uses only the first value and throws when there is none.
			if (type.IsArray) {
				Array array = Array.CreateInstance (type.GetElementType (), values.Length);
				for (int i = 0; i < values.Length; i++) array.SetValue (Parse (type.GetElementType (), values [i]), i);
				value = array;
			} else {
				value = Parse (type, values [0]);
			}
			if (m is FieldInfo field) field.SetValue (target, value);
			else ((PropertyInfo)m).SetValue (target, value);
			return;
		}
		throw new Exception ("no member " + member);
	}

	static object Parse (Type type, string text)
	{
		if (type == typeof (Vector3)) {
			// Only x and y are read, and a third number is ignored. Example: "3,4" gives (3, 4,
			// 0).
			float[] xy = text.Split (',').Select (s => float.Parse (s, CultureInfo.InvariantCulture)).ToArray ();
			return new Vector3 (xy [0], xy [1]);
		}
		if (type == typeof (Sprite)) {
			if (!sprites.ContainsKey (text)) sprites [text] = new Sprite { name = text };
			return sprites [text];
		}
		// Object and component values are looked up by object name. A component value is the first
		// of that type on the named object.
		if (type == typeof (GameObject)) return Find (text);
		if (type.IsEnum) return Enum.Parse (type, text);
		if (typeof (Component).IsAssignableFrom (type)) return Find (text).GetComponent (type);
		return Convert.ChangeType (text, type, CultureInfo.InvariantCulture);
	}

	static void Show (GameObject go)
	{
		Console.WriteLine (go.name + ": active " + go.activeSelf + ", tag " + go.tag + ", position " + go.transform.position);
		foreach (Component c in go.GetComponents<Component> ()) {
			// Only fields and index-free properties are listed. Members declared directly on
			// Component or Object are skipped.
			IEnumerable<MemberInfo> members = c.GetType ().GetMembers ().Where (m => (m is FieldInfo || m is PropertyInfo p && p.GetIndexParameters ().Length == 0) && m.DeclaringType != typeof (Component) && m.DeclaringType != typeof (UnityEngine.Object));
			Console.WriteLine ("  " + c.GetType ().Name + ": " + string.Join (", ", members.Select (m => m.Name + " " + Format (m is FieldInfo f ? f.GetValue (c) : ((PropertyInfo)m).GetValue (c)))));
		}
	}

	static string Format (object value)
	{
		// A destroyed object compares equal to null, so it prints "none" rather than its old name.
		if (value is UnityEngine.Object o) return o == null ? "none" : o.name;
		// A material is shown only by its colour's alpha.
		if (value is Material material) return "alpha " + Format (material.color.a);
		if (value is Array array) return "[" + string.Join (" ", array.Cast<object> ().Select (Format)) + "]";
		return value == null ? "none" : Convert.ToString (value, CultureInfo.InvariantCulture);
	}
}
