/*
 * Turns the scripts into a text game played through standard input, driving the stub engine and
 * reporting in text. After the named script's scene is built, one frame is played so Awake and
 * Start run. Each input line then becomes an engine call or a message to the root script, followed
 * by frames of 1/64 second. Report compares a snapshot of each object's shown state, position and
 * component facts with the one kept in seen, so only changes are printed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// The start: builds the scene of the script named on the command line, then reads one input a
/// line, plays a frame after each (or frames for the time waited) and prints what the player sees.
/// </summary>
static class Program {
	const float frame = 1f / 64;
	/// <summary>
	/// Facts from the previous report, keyed by object name and fact kind ("" for shown or hidden);
	/// Report replaces the whole map each time.
	/// </summary>
	static Dictionary<(string obj, string fact), string> seen = new Dictionary<(string, string), string>();
	static string scene;

	static void Main(string[] args) {
		// Invariant culture makes float.Parse read "0.5" and makes Text write dots, whatever the
		// machine's locale.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		if (args.Length != 1 || !Scene.scripts.ContainsKey(args[0])) {
			Console.WriteLine("scripts: " + string.Join(" ", Scene.scripts.Keys.OrderBy(k => k)));
			return;
		}
		var script = Scene.Build(args[0]);
		// The first report shows the scene as built; the second shows it after the first frame, in
		// which Awake and Start have run.
		Report();
		Engine.Frame(frame);
		Report();
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null) {
			Console.WriteLine("> " + line);
			var word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			// A missing word or one that is not a number throws here, and nothing catches it.
			float Number(int i) => float.Parse(word[i]);
			var frames = 1;
			switch (word.FirstOrDefault()) {
			// A blank line has no words, so FirstOrDefault gives null and just one frame plays.
			case null:
				break;
			case "click":
				Engine.Click(Number(1), Number(2));
				break;
			case "enter":
			case "leave":
				// The tag is set before the message so that the script's CompareTag sees it; with
				// no tag given it goes back to "Untagged".
				Scene.other.gameObject.tag = word.Length > 1 ? word[1] : "Untagged";
				script.gameObject.SendMessage(word[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", Scene.other);
				break;
			case "hit":
				var hit = new ControllerColliderHit { collider = Scene.other, moveDirection = new Vector3(Number(1), Number(2), Number(3)) };
				script.gameObject.SendMessage("OnControllerColliderHit", hit);
				break;
			case "hold":
				Engine.Hold(word[1]);
				break;
			case "release":
				Engine.Release(word[1]);
				break;
			case "key":
				Engine.Press(word[1]);
				break;
			// GetField with no flags finds only public fields, so an unknown or private name falls
			// to default and prints the help. The rest of the line is joined and converted, so
			// "set level tower" stores "tower" in a string field.
			case "set" when script.GetType().GetField(word[1]) is var field && field != null:
				field.SetValue(script, Convert.ChangeType(string.Join(" ", word.Skip(2)), field.FieldType));
				break;
			case "wait":
				// For example, "wait 0.5" gives 0.5 × 64 = 32 frames, while "wait 0.001" rounds to
				// 0, so only the report runs.
				frames = (int)Math.Round(Number(1) / frame);
				break;
			default:
				Console.WriteLine("inputs: click X Y, enter [TAG], leave [TAG], hit X Y Z, hold NAME, release NAME, key NAME, set FIELD VALUE, wait SECONDS, or an empty line");
				// An unknown input plays no frame and prints no report.
				continue;
			}
			// Stops early once a frame quits the game.
			for (var i = 0; i < frames && !Engine.quit; i++)
				Engine.Frame(frame);
			Report();
		}
	}

	/// <summary>Prints the last frame's boxes and buttons, then what changed since the last report.</summary>
	static void Report() {
		// Engine.drawn holds only the last frame's OnGUI pass, because Frame clears it just before
		// OnGUI.
		foreach (var (what, r, text) in Engine.drawn)
			Console.WriteLine($"{what} ({r.x}, {r.y}, {r.width}, {r.height}) \"{text}\"");
		var now = new Dictionary<(string obj, string fact), string>();
		foreach (var o in Engine.objects) {
			// Position is left out at the origin, so unmoved objects print no position line.
			now[(o.name, "")] = o.activeSelf ? "shown" : "hidden";
			var p = o.transform.position;
			if (p.x != 0 || p.y != 0 || p.z != 0)
				now[(o.name, "position")] = Text(p);
			foreach (var c in o.GetComponents<Component>()) {
				// Rigidbody and Animation are tested before Behaviour because Animation is a
				// Behaviour and the first matching case wins. Other components, and an Animation
				// with no clip, give null.
				var fact = c switch {
					Rigidbody body => "velocity " + Text(body.velocity),
					Animation animation => animation.clip == null ? null : "plays " + animation.clip,
					Behaviour behaviour => behaviour.enabled ? "enabled" : "disabled",
					_ => null
				};
				// The key is the component's type name, so two components of one type share a key
				// and the later one wins.
				if (fact != null)
					now[(o.name, c.GetType().Name)] = fact;
			}
		}
		void Print((string obj, string fact) key, string value) => Console.WriteLine($"{key.obj}{(key.fact == "" ? "" : " " + key.fact)}: {value}");
		foreach (var (key, value) in now)
			if (!seen.TryGetValue(key, out var before) || before != value)
				Print(key, value);
		// A vanished object prints "destroyed" once; its component facts print "removed" only
		// while the object itself still exists.
		foreach (var key in seen.Keys.Where(k => !now.ContainsKey(k)))
			if (key.fact == "" || now.ContainsKey((key.obj, "")))
				Print(key, key.fact == "" ? "destroyed" : "removed");
		seen = now;
		// scene starts null, as Engine.scene does after Build, so only real loads print.
		if (Engine.scene != scene)
			Console.WriteLine("scene loaded: " + (scene = Engine.scene));
		if (Engine.quit)
			Console.WriteLine("the game quit");
	}

	static string Text(Vector3 v) {
		// "0.##" drops trailing zeros, so 1.5 prints as 1.5 and 3 as 3.
		return $"({v.x:0.##}, {v.y:0.##}, {v.z:0.##})";
	}
}
