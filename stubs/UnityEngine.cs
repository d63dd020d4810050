// Stand-in for the Unity engine: only what the scripts and Program.cs use.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class GameObject : List<Component> {
		public T AddComponent<T> () where T : Component, new () {
			T component = new T ();
			component.gameObject = this;
			Add (component);
			return component;
		}
	}

	public class Component {
		public GameObject gameObject;

		public T GetComponent<T> () where T : Component {
			return gameObject.OfType<T> ().FirstOrDefault ();
		}

		/// <summary>
		/// Reaches only this component, unlike Unity, which calls the method on every MonoBehaviour
		/// of the object.
		/// </summary>
		public void SendMessage (string methodName) {
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (this, null);
		}
	}

	public class MonoBehaviour : Component {
	}

	public class SpriteRenderer : Component {
		public Sprite sprite;
	}

	public class Sprite {
		public string name;
	}

	public static class Random {
		static System.Random random = new System.Random ();

		public static int Range (int min, int max) {
			return random.Next (min, max);
		}
	}
}
