// Stand-in for the Unity engine: what the scripts call, and the frame step.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		static List<IEnumerator> coroutines = new ();

		/// <summary>
		/// Unlike Unity, this returns the method's result and throws when no method matches.
		/// </summary>
		public object SendMessage (string methodName, params object[] args) =>
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (this, args);

		public void StartCoroutine (string methodName) {
			var routine = (IEnumerator)SendMessage (methodName);
			if (routine.MoveNext ()) {
				coroutines.Add (routine);
			}
		}

		// One frame: resumes each coroutine once; true while any is left.
		public static bool Step () {
			coroutines.RemoveAll (routine => !(routine.Current is WaitForSeconds wait && DateTime.Now < wait.until) && !routine.MoveNext ());
			return coroutines.Count > 0;
		}
	}

	public class WaitForSeconds {
		internal DateTime until;
		public WaitForSeconds (float seconds) => until = DateTime.Now.AddSeconds (seconds);
	}

	public class GameObject {
		public bool activeSelf { get; private set; } = true;
		public void SetActive (bool value) => activeSelf = value;
	}

	public static class Debug {
		public static void Log (object message) => Console.WriteLine (message);
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Held in memory only, unlike Unity, which keeps prefs on disk.
		/// </summary>
		static Dictionary<string, int> ints = new ();
		public static int GetInt (string key) => ints.GetValueOrDefault (key);
		public static void SetInt (string key, int value) => ints[key] = value;
	}
}

namespace UnityEngine.Cloud.Analytics {
	public static class UnityAnalytics {
		public static void StartSDK (string projectId) => Console.WriteLine ("UnityAnalytics started: " + projectId);
	}
}
