// Stands in for the Unity engine: the engine's own part, which a host drives. It plays frames on a
// clock, sends the scripts their messages, records what GUI draws, takes clicks, buttons and keys,
// and records scene loads and quitting (there are no scene files: a load destroys every object).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		public static readonly List<GameObject> objects = new List<GameObject>();
		public static readonly List<(string what, Rect rect, string text)> drawn = new List<(string, Rect, string)>();
		public static string scene;
		public static bool quit;
		public static float time;
		internal static readonly HashSet<string> held = new HashSet<string>(), pressed = new HashSet<string>();
		internal static readonly List<(MonoBehaviour owner, string method, float due)> invokes = new List<(MonoBehaviour, string, float)>();
		static readonly List<(MonoBehaviour owner, IEnumerator routine, float due, int frame)> routines = new List<(MonoBehaviour, IEnumerator, float, int)>();
		static (float x, float y)? click;
		static int frame;

		public static void Reset() {
			Load(null);
			drawn.Clear();
			held.Clear();
			pressed.Clear();
			click = null;
			quit = false;
			time = 0;
		}

		public static void Click(float x, float y) {
			click = (x, y);
		}

		public static void Hold(string button) {
			held.Add(button);
		}

		public static void Release(string button) {
			held.Remove(button);
		}

		public static void Press(string key) {
			pressed.Add(key);
		}

		/// <summary>
		/// One frame, after the clock moves on by seconds: Awake for scripts whose object is active
		/// for the first time, Start before a script's first Update, Update, the Invokes and coroutines
		/// whose time has come, then one OnGUI pass. A script shown during the frame starts on the next.
		/// </summary>
		public static void Frame(float seconds) {
			time += seconds;
			frame++;
			var scripts = objects.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToArray();
			foreach (var script in scripts.Where(s => !s.awake && s.gameObject.activeSelf)) {
				script.awake = true;
				Send(script, "Awake");
			}
			foreach (var script in scripts.Where(s => !s.started && s.isActiveAndEnabled)) {
				script.started = true;
				Send(script, "Start");
			}
			Each(scripts, "Update");
			foreach (var call in invokes.Where(i => i.due <= time).ToArray()) {
				invokes.Remove(call);
				Send(call.owner, call.method);
			}
			foreach (var step in routines.Where(r => r.frame < frame && r.due <= time).ToArray()) {
				routines.Remove(step);
				if (!step.owner.destroyed)
					Run(step.owner, step.routine);
			}
			drawn.Clear();
			Each(scripts, "OnGUI");
			click = null;
			pressed.Clear();
		}

		static void Each(MonoBehaviour[] scripts, string message) {
			foreach (var script in scripts)
				if (script.started && script.isActiveAndEnabled)
					Send(script, message);
		}

		internal static void Send(MonoBehaviour script, string message, object value = null) {
			if (script.destroyed)
				return;
			var method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			var arguments = method?.GetParameters().Length == 1 ? new[] { value } : null;
			method?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, arguments, null);
		}

		/// <summary>Runs a coroutine to its next yield: null waits a frame, WaitForSecondsRealtime its time.</summary>
		internal static void Run(MonoBehaviour owner, IEnumerator routine) {
			if (routine.MoveNext())
				routines.Add((owner, routine, time + ((routine.Current as WaitForSecondsRealtime)?.waitTime ?? 0), frame));
		}

		internal static bool TakeClick(Rect r) {
			if (click is not var (x, y) || x < r.x || x >= r.x + r.width || y < r.y || y >= r.y + r.height)
				return false;
			click = null;
			return true;
		}

		internal static void Load(string name) {
			objects.ToList().ForEach(Object.Destroy);
			invokes.Clear();
			routines.Clear();
			scene = name;
		}
	}
}
