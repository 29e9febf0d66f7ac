using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Does the editor's part for one script: builds what its scene would hold and wires the fields
/// that the Inspector fills. The start and the tests both build their scenes here.
/// </summary>
public static class Scene {
	public static readonly Dictionary<string, Type> scripts = typeof(menu).Assembly.GetTypes()
		.Where(t => t.IsSubclassOf(typeof(MonoBehaviour))).ToDictionary(t => t.Name);
	public static readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
	/// <summary>The collider that enters, leaves and is hit; it has a free rigidbody.</summary>
	public static Collider other;

	/// <summary>
	/// A fresh scene: an active object named script with that script (and an Animation, for the
	/// legs), and one object for each GameObject or component field that the Inspector fills, shared
	/// by name. It holds the game's script of that name, wired the same way, else a component of the
	/// field's type. Plain objects that the script itself names start hidden, as the pieces it
	/// reveals; those that only a chained script names start shown.
	/// </summary>
	public static MonoBehaviour Build(string script) {
		Engine.Reset();
		objects.Clear();
		var root = Make(script, true);
		root.gameObject.AddComponent<Animation>();
		other = new GameObject("other").AddComponent<Collider>();
		other.gameObject.AddComponent<Rigidbody>();
		return root;
	}

	static MonoBehaviour Make(string name, bool hide) {
		var type = scripts[name];
		var script = (MonoBehaviour)(objects[name] = new GameObject(name)).AddComponent(type);
		foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
			var isObject = field.FieldType == typeof(GameObject);
			if (!(field.IsPublic || field.IsDefined(typeof(SerializeField))) || !(isObject || field.FieldType.IsSubclassOf(typeof(Component))))
				continue;
			if (!objects.TryGetValue(field.Name, out var target)) {
				if (scripts.ContainsKey(field.Name)) {
					target = Make(field.Name, false).gameObject;
				} else {
					target = objects[field.Name] = new GameObject(field.Name);
					target.SetActive(!hide);
				}
			}
			field.SetValue(script, isObject ? target : target.GetComponent(field.FieldType) ?? target.AddComponent(field.FieldType));
		}
		return script;
	}
}
