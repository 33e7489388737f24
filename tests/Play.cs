using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scripts share static state, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a cleared stand-in and the game's statics at their first values, and
/// plays the host's part: it makes the objects a scene holds, adds the scripts and runs frames.
/// </summary>
public abstract class Play {

	private static readonly Dictionary<FieldInfo, object> firstValues = new Dictionary<FieldInfo, object> ();

	static Play () {
		foreach (Type t in typeof (Lopta).Assembly.GetTypes ())
			foreach (FieldInfo f in t.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral) firstValues[f] = f.GetValue (null);
	}

	protected Play () {
		Host.Clear ();
		foreach (KeyValuePair<FieldInfo, object> first in firstValues)
			first.Key.SetValue (null, first.Value);
	}

	/// <summary>
	/// An object with a mesh and a text, as most of a scene's objects have.
	/// </summary>
	protected static GameObject Thing (string name) {
		GameObject g = new GameObject (name);
		g.AddComponent<Renderer> ();
		g.AddComponent<TextMesh> ();
		return g;
	}

	protected static T Add<T> (string name) where T : Component, new() {
		return Thing (name).AddComponent<T> ();
	}

	protected static void Frames (int count) {
		for (int i = 0; i < count; i++)
			Host.Frame (1f / 60);
	}

	protected static string Text (Component c) {
		return c.GetComponent<TextMesh> ().text;
	}

	protected static readonly Material mat1 = new Material { name = "mat1" };
	protected static readonly Material mat2 = new Material { name = "mat2" };
	protected static readonly Material mat3 = new Material { name = "mat3" };
}
