// Stand-in for the Unity engine: what the scripts and the start use. No physics world, so a ray meets nothing.
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine {
	public class Object {
		public static List<Object> scene = new List<Object>();
		public static T FindObjectOfType<T>() where T : Object { return (T)scene.Find(o => o is T); }
		public static void Send(string methodName){
			foreach (var o in scene.ToArray())
				o.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(o, null);
		}
	}

	public class GameObject : Object {
		public string name;
		public bool activeSelf = true;
		public Transform transform;
		public GameObject(string name){ this.name = name; transform = AddComponent<Transform>(); }
		public void SetActive(bool value){ activeSelf = value; }
		public T AddComponent<T>() where T : Component, new() { var component = new T { gameObject = this }; scene.Add(component); return component; }
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
	}

	public class Transform : Component {
		public Vector3 position;
		public List<Transform> children = new List<Transform>();
		public Transform GetChild(int index){ return children[index]; }
	}

	public class MonoBehaviour : Component {
		/// <summary>
		/// Unity finds private methods too and calls back on the main thread; this stub finds only
		/// public ones and calls from a thread-pool thread.
		/// </summary>
		public async void Invoke(string methodName, float time){
			await Task.Delay((int)(time * 1000));
			GetType().GetMethod(methodName).Invoke(this, null);
		}
	}

	public class Collider : Component { }

	public struct RaycastHit { public Collider collider; }

	public struct Vector3 {
		public float x, y, z;
		public static Vector3 down = new Vector3 { y = -1 };
	}

	public static class Physics {
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit){ hit = new RaycastHit(); return false; }
	}

	public static class Random {
		public static int Range(int min, int max){ return System.Random.Shared.Next(min, max); }
	}

	public static class Time { public static float deltaTime; }

	public enum KeyCode { None, Escape }

	public static class Input {
		public static KeyCode keyUp;
		/// <summary>
		/// True while keyUp holds the key, not only in the release frame as in Unity.
		/// </summary>
		public static bool GetKeyUp(KeyCode key){ return key == keyUp; }
	}

	public static class Application {
		public static bool isPlaying = true;
		public static void Quit(){ isPlaying = false; }
	}
}
