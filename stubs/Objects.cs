// Stand-in for the Unity 4 engine (UnityEngine): game objects, the components the scripts use and
// the messages sent to them by name. Not the engine: no scenes on disk, no physics engine, no renderer.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;
	}

	public class GameObject : Object {
		internal List<Component> components = new List<Component> ();
		public Transform transform;
		private bool on = true;

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
			Host.scene.Add (this);
		}

		/// <summary>
		/// Making the object inactive sends OnDisable, and active again OnEnable.
		/// </summary>
		public bool active {
			get { return on; }
			set {
				if (on == value) return;
				on = value;
				foreach (Component c in components.ToArray ())
					if (c is MonoBehaviour)
						((MonoBehaviour)c).Send (on ? "OnEnable" : "OnDisable");
			}
		}

		public T AddComponent<T> () where T : Component, new() {
			T c = new T ();
			c.gameObject = this;
			components.Add (c);
			if (c is MonoBehaviour) {
				Host.behaviours.Add (c as MonoBehaviour);
				if (on) (c as MonoBehaviour).Send ("OnEnable");
			}
			return c;
		}

		public T GetComponent<T> () where T : Component {
			return components.Find (c => c is T) as T;
		}

		public Component GetComponent (string type) {
			return components.Find (c => c.GetType ().Name == type);
		}

		/// <summary>
		/// Finds an active object of the scene by name.
		/// </summary>
		public static GameObject Find (string name) {
			return Host.scene.Find (g => g.on && g.name == name);
		}

		public Rigidbody rigidbody { get { return GetComponent<Rigidbody> (); } }
		public Renderer renderer { get { return GetComponent<Renderer> (); } }
		public AudioSource audio { get { return GetComponent<AudioSource> (); } }
		public Animation animation { get { return GetComponent<Animation> (); } }
		public GUIText guiText { get { return GetComponent<GUIText> (); } }
	}

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}

		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Animation animation { get { return gameObject.animation; } }
		public GUIText guiText { get { return gameObject.guiText; } }
	}

	public class MonoBehaviour : Component {
		internal bool started;

		/// <summary>
		/// Calls the message method of that name, private ones too; one that returns IEnumerator
		/// runs on as a coroutine.
		/// </summary>
		internal void Send (string message, params object[] args) {
			MethodInfo m = GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) return;
			object result = m.Invoke (this, BindingFlags.DoNotWrapExceptions, null, m.GetParameters ().Length == 0 ? null : args, null);
			if (result is IEnumerator) Host.StartCoroutine (this, (IEnumerator)result);
		}
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public Vector3 forward { get { return rotation * Vector3.forward; } }

		/// <summary>
		/// Turns about the object's own axes, in degrees.
		/// </summary>
		public void Rotate (float x, float y, float z) {
			rotation = rotation * Quaternion.Euler (x, y, z);
		}

		public void RotateAround (Vector3 point, Vector3 axis, float angle) {
			Quaternion turn = Quaternion.AngleAxis (angle, axis);
			position = point + turn * (position - point);
			rotation = turn * rotation;
		}

		/// <summary>
		/// Points forward at the target, with no roll.
		/// </summary>
		public void LookAt (Transform target) {
			Vector3 d = target.position - position;
			double flat = System.Math.Sqrt (d.x * d.x + d.z * d.z);
			rotation = Quaternion.Euler (Mathf.Degrees (System.Math.Atan2 (-d.y, flat)), Mathf.Degrees (System.Math.Atan2 (d.x, d.z)), 0);
		}
	}

	/// <summary>
	/// Plain integration, mass 1 and no gravity: the forces of a frame change the velocity, and the
	/// velocity moves the object. The host delivers collisions.
	/// </summary>
	public class Rigidbody : Component {
		public Vector3 velocity;
		private Vector3 force;

		public void AddForce (Vector3 force) {
			this.force += force;
		}

		public void AddForce (float x, float y, float z) {
			AddForce (new Vector3 (x, y, z));
		}

		internal void Move (float seconds) {
			velocity += force * seconds;
			transform.position += velocity * seconds;
			force = Vector3.zero;
		}
	}

	public class Collision {
		public GameObject gameObject;
	}

	public class Material : Object {
	}

	public class AudioClip : Object {
	}

	public class Renderer : Component {
		public Material material;
	}

	public class TextMesh : Component {
		public string text;
	}

	public class GUIText : Component {
		public string text;
	}

	public class AudioSource : Component {
		/// <summary>
		/// The clip played last.
		/// </summary>
		public AudioClip played;

		public void PlayOneShot (AudioClip clip) {
			played = clip;
		}
	}

	public class Animation : Component {
		/// <summary>
		/// The animation played last; Play() plays "default".
		/// </summary>
		public string played;

		public void Play () {
			Play ("default");
		}

		public void Play (string animation) {
			played = animation;
		}
	}

	public static class AudioListener {
		public static float volume = 1;
	}
}
