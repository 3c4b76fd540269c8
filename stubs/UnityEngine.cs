// Plain stand-in for the Unity engine: only what src/ and the example host call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;
		Dictionary<IEnumerator, float> waits = new ();
		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
		internal object Call (string methodName) {
			return GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, null);
		}
		public void StartCoroutine (string methodName) { Step ((IEnumerator) Call (methodName)); }
		void Step (IEnumerator routine) {
			waits.Remove (routine);
			if (routine.MoveNext ()) {
				waits[routine] = (routine.Current as WaitForSeconds)?.seconds ?? 0;
			}
		}
		internal void Resume () {
			foreach (IEnumerator routine in waits.Keys.ToList ()) {
				if ((waits[routine] -= Time.deltaTime) <= 0) {
					Step (routine);
				}
			}
		}
	}
	public class GameObject {
		public static List<GameObject> scene = new ();
		string tag;
		MonoBehaviour[] components;
		public GameObject (string tag, params MonoBehaviour[] components) {
			this.tag = tag;
			this.components = components;
			foreach (MonoBehaviour component in components) {
				component.gameObject = this;
			}
			scene.Add (this);
		}
		/// <summary>
		/// An undefined tag gives null in this stub, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag (string tag) { return scene.Find (gameObject => gameObject.tag == tag); }
		public T GetComponent<T> () { return components.OfType<T> ().FirstOrDefault (); }
		public void SendMessage (string methodName) {
			foreach (MonoBehaviour component in components) {
				component.Call (methodName);
			}
		}
		public static void Frame (float deltaTime) {
			Time.deltaTime = deltaTime;
			// Coroutines resume before Update here, whereas Unity resumes them after each Update.
			foreach (GameObject gameObject in scene) {
				foreach (MonoBehaviour component in gameObject.components) {
					component.Resume ();
				}
				gameObject.SendMessage ("Update");
			}
		}
	}
	public class WaitForSeconds {
		public float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}
	public enum KeyCode { None, Escape }
	public static class Input {
		public static int touchCount;
		public static KeyCode keyDown;
		public static bool GetKeyDown (KeyCode key) { return key == keyDown; }
	}
	public static class Time {
		public static float deltaTime;
	}
	public static class Application {
		public static object level;
		public static bool quit;
		public static void LoadLevel (object level) {
			Application.level = level;
			Debug.Log ("LoadLevel " + level);
		}
		public static void Quit () {
			quit = true;
			Debug.Log ("Quit");
		}
	}
	public static class Debug {
		public static void Log (object message) { System.Console.WriteLine (message); }
	}
}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour {
		string label;
		public string text {
			get { return label; }
			// Setting the text also logs it here, which Unity's Text does not.
			set { label = value; Debug.Log (value); }
		}
	}
}
