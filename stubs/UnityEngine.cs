// A plain stand-in for the Unity engine: only what src/ and example/ call, under Unity's names.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		float dieAt = float.MaxValue;
		public static List<GameObject> clones = new ();
		public static implicit operator bool (Object exists) => exists?.dieAt > Time.time;
		/// <summary>
		/// Destroy only records a deadline, after which the bool conversion turns false; Unity
		/// removes the object itself.
		/// </summary>
		public static void Destroy (Object obj, float t) => obj.dieAt = Time.time + t;
		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) {
			clones.Add (new ());
			clones[^1].transform.position = position;
			return clones[^1];
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
	}
	public class MonoBehaviour : Component { }
	public class Collider : Component { }
	public class Transform : Component {
		public Vector3 position;
		/// <summary>
		/// up is fixed at (0, 1, 0) whatever the rotation, unlike Unity.
		/// </summary>
		public Vector3 up => new (0, 1, 0);
	}

	public class GameObject : Object {
		readonly List<Component> components = new ();
		public string tag;
		public bool activeSelf = true;
		public Transform transform { get; }
		public GameObject () => transform = AddComponent<Transform> ();
		public bool CompareTag (string tag) => this.tag == tag;
		public void SetActive (bool value) => activeSelf = value;
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
		public T AddComponent<T> () where T : Component, new () {
			var component = new T { gameObject = this };
			components.Add (component);
			return component;
		}
		public void SendMessage (string methodName, object value = null) {
			foreach (var component in components.ToArray ()) {
				var method = component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				method?.Invoke (component, method.GetParameters ().Length == 0 ? null : new[] { value });
			}
		}
	}

	public static class Time {
		/// <summary>
		/// time is a settable field that only callers move forward, unlike Unity's read-only clock.
		/// </summary>
		public static float deltaTime = 0.02f, time;
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
		public static Vector3 operator + (Vector3 a, Vector3 b) => new (a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => new (a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator * (Vector3 a, float d) => new (a.x * d, a.y * d, a.z * d);
		public static Vector3 Lerp (Vector3 a, Vector3 b, float t) => a + (b - a) * t;
		public override string ToString () => $"({x:F2}, {y:F2}, {z:F2})";
	}
	public struct Quaternion { }
	public struct Rect { public Rect (float x, float y, float width, float height) { } }

	public static class GUI {
		public static List<string> boxes = new ();
		public static void Box (Rect position, string text) { boxes.Add (text); }
	}

	public class AudioSource : Component {
		public bool isPlaying;
		public void Play () => isPlaying = true;
	}
	public class AudioClip : Object { }
	public class Animator : Component {
		Dictionary<string, bool> bools = new ();
		public void SetBool (string name, bool value) => bools[name] = value;
		public bool GetBool (string name) => bools.GetValueOrDefault (name);
	}
	public class RenderTexture : Object { }
}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour { public string text; }
}

namespace UnityEngine.SceneManagement {
	public struct Scene { public string name; }
	public static class SceneManager {
		static Scene active;
		public static Scene GetActiveScene () => active;
		/// <summary>
		/// LoadScene only changes the active scene's name; Unity really loads the scene.
		/// </summary>
		public static void LoadScene (string sceneName) => active.name = sceneName;
	}
}
