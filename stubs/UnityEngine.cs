// Stand-in for the Unity engine, holding only what MineItemScript uses.
using System.Collections;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
	}

	public class Transform {
		public Vector3 position;
	}

	public class Renderer {
		public bool enabled;
	}

	public class Collider {
		public bool enabled;
	}

	public class ParticleEmitter {
		public bool emit;
	}

	public static class Time {
		/// <summary>
		/// Writable, and moved only by StartCoroutine, unlike Unity's read-only engine clock.
		/// </summary>
		public static float time;
	}

	public class GameObject {
		public string name;
		public bool activeSelf = true;

		public void SetActive(bool value){
			activeSelf = value;
		}
	}

	public class WaitForSeconds {
		public float seconds;

		public WaitForSeconds(float seconds){
			this.seconds = seconds;
		}
	}

	public class MonoBehaviour {
		public GameObject gameObject = new GameObject();
		public Transform transform = new Transform();
		public object[] components;

		public T GetComponent<T>(){
			// With no matching component First throws here, unlike Unity's GetComponent, which
			// returns null.
			return components.OfType<T>().First();
		}

		// Runs the coroutine through at once, moving Time.time on by each wait it yields.
		public void StartCoroutine(string methodName){
			IEnumerator routine = (IEnumerator)GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
			while (routine.MoveNext()) {
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				if (wait != null) {
					Time.time += wait.seconds;
				}
			}
		}
	}
}
