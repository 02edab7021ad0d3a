// A plain stand-in for the Unity engine: only the members the game's scripts call. No engine runs here.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public static void Destroy (Object obj) {
			GameObject.alive.Remove(obj as GameObject);
		}
	}

	public class GameObject : Object {
		internal static List<GameObject> alive = new List<GameObject>();
		public string tag;

		public GameObject () {
			alive.Add(this);
		}

		public GameObject gameObject {
			get { return this; }
		}

		public static GameObject[] FindGameObjectsWithTag (string tag) {
			return alive.FindAll(o => o.tag == tag).ToArray();
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}
}

namespace UnityEngine.UI {
}
