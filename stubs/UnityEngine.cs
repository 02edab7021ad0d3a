// A plain stand-in for the Unity engine: only the members the game's scripts call. No engine runs here.
using System;
using System.Collections.Generic;
using System.Reflection;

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

	// Unity's Android bridge: no Java runs here, so each call only writes its line.
	public class AndroidJavaObject {
		string className;

		public AndroidJavaObject (string className, params object[] args) {
			this.className = className;
		}

		public void Call (string methodName, params object[] args) {
			Debug.Log(className + "." + methodName + "(" + string.Join(", ", args) + ")");
		}

		// The activity is the program that runs: it answers with that program's full assembly name.
		public T Call<T> (string methodName, params object[] args) {
			Call(methodName, args);
			return (T)(object)Assembly.GetEntryAssembly().FullName;
		}
	}

	public class AndroidJavaClass {
		string className;

		public AndroidJavaClass (string className) {
			this.className = className;
		}

		public T GetStatic<T> (string fieldName) {
			return (T)(object)new AndroidJavaObject(className + "." + fieldName);
		}
	}
}

namespace UnityEngine.UI {
}
