// Stand-in for the Unity engine and Mad Level Manager: only what src/ and example/ call.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public static Vector3 up=new Vector3{y=1};
	}

	public class GameObject {
		public string name, tag;
		public bool activeInHierarchy=true;
		public Transform transform;
		public GameObject (string name) {
			this.name=name;
			transform=new Transform{gameObject=this};
		}
		public void SetActive (bool value) {
			activeInHierarchy=value;
		}
		/// <summary>
		/// Unlike Unity, which calls Awake on a new component, this only constructs it and links
		/// its gameObject.
		/// </summary>
		public T AddComponent<T> () where T : MonoBehaviour, new() {
			return new T{gameObject=this};
		}
	}

	public class Transform {
		public GameObject gameObject;
		/// <summary>
		/// Unlike Unity's Quaternion, rotation keeps only a yaw in degrees in y, and Rotate adds
		/// only angles.y.
		/// </summary>
		public Vector3 position, rotation;
		public void Rotate (Vector3 angles) {
			rotation.y+=angles.y;
		}
		public void LookAt (Transform target) {
			// Sets yaw alone from the x and z offsets, unlike Unity's full 3D turn: a target 1
			// unit along +x at the same z gives Atan2(1, 0) = 90.
			rotation.y=(float)(Math.Atan2(target.position.x-position.x, target.position.z-position.z)*180/Math.PI);
		}
	}

	public class MonoBehaviour {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		IEnumerator routine;
		public static void print (object message) {
			Console.WriteLine(message);
		}
		/// <summary>
		/// Unlike Unity, only one coroutine is kept, and it resumes only after a WaitForSeconds; a
		/// yield of null or anything else never continues.
		/// </summary>
		public void StartCoroutine (IEnumerator coroutine) {
			routine=coroutine;
			routine.MoveNext();
		}
		// An Update is a frame of 1/60 s.
		public void SendMessage (string method) {
			// Unlike Unity, only non-public methods are found and a missing one is silently
			// skipped; a WaitForSeconds(2) resumes after about 120 Updates.
			GetType().GetMethod(method, BindingFlags.Instance|BindingFlags.NonPublic)?.Invoke(this, null);
			if(method=="Update"&&routine?.Current is WaitForSeconds wait&&(wait.seconds-=1/60f)<=0)
				routine.MoveNext();
		}
	}

	public class Collision {
		public GameObject gameObject;
	}

	public class WaitForSeconds {
		public float seconds;
		public WaitForSeconds (float seconds) {
			this.seconds=seconds;
		}
	}
}

namespace MadLevelManager {
	public class MadLevel {
		public static string arguments;
	}
}
