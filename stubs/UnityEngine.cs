// Stand-in for the Unity engine, which cannot be had outside Unity: only the members that the menu
// scripts and the start call, each printing through Debug.Log what the engine would show.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		/// <summary>
		/// Removes a GameObject at once and ignores anything else, unlike Unity, which destroys
		/// objects and components after the current frame's updates.
		/// </summary>
		public static void Destroy (Object obj) {
			if (obj is GameObject g && GameObject.live.Remove(g))
				Debug.Log("Destroy " + g.name);
		}
		public static void DestroyObject (Object obj) => Destroy(obj);
	}

	public class GameObject : Object {
		internal static List<GameObject> live = new List<GameObject>();
		List<Component> components = new List<Component>();
		public string tag;
		public Transform transform = new Transform();
		public Camera camera => GetComponent<Camera>();
		public GameObject (string name) {
			this.name = name;
			live.Add(this);
		}
		public T AddComponent<T> () where T : Component, new() {
			T component = new T { gameObject = this, name = name };
			components.Add(component);
			return component;
		}
		public T GetComponent<T> () where T : Component => components.OfType<T>().FirstOrDefault();
		/// <summary>
		/// A message that no component handles is dropped silently here, while Unity logs an error
		/// by default.
		/// </summary>
		public void SendMessage (string method) {
			foreach (Component component in components)
				component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
		public static GameObject Find (string name) => live.Find(g => g.name == name);
		public static GameObject FindGameObjectWithTag (string tag) => live.Find(g => g.tag == tag);
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}
	public class MonoBehaviour : Component { }
	public class BoxCollider : Component { public bool enabled = true; }
	public class Transform { public Vector3 position; }

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString () => $"({x}, {y}, {z})";
	}

	// World units are the screen's pixels, so a screen point is already a world point.
	public class Camera : Component {
		public Vector3 ScreenToWorldPoint (Vector3 position) => position;
	}
	/// <summary>
	/// This width is fixed, unlike Unity, which reports the real screen's width.
	/// </summary>
	public static class Screen { public static int width = 800; }

	public class Animator : Component { public void SetTrigger (string trigger) => Debug.Log(name + " " + trigger); }

	public static class Application {
		public static void Quit () => Debug.Log("Quit");
		public static void LoadLevel (string level) => Debug.Log("LoadLevel " + level);
		public static void OpenURL (string url) => Debug.Log("OpenURL " + url);
	}
	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt (string key, int defaultValue) => ints.TryGetValue(key, out int value) ? value : defaultValue;
		public static void SetInt (string key, int value) => ints[key] = value;
	}
	public static class Time { public static float timeScale = 1; }
	public static class Debug { public static void Log (object message) => System.Console.WriteLine(message); }
}
