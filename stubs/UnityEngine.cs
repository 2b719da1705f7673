// Stand-in for the Unity engine: only what gascr uses.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public static void DontDestroyOnLoad(Object target){
		}
	}

	public class GameObject : Object {
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject = new GameObject();

		// How the engine calls OnEnable, Start and the rest.
		public void SendMessage(string methodName){
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue){
			return ints.TryGetValue(key, out int value) ? value : defaultValue;
		}
		public static void SetInt(string key, int value){
			ints[key] = value;
		}
	}
}

namespace UnityEngine.UI {
}
