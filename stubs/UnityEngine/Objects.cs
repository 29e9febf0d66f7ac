// Stands in for the Unity engine: the objects and components that the game's scripts use.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Object {
		public string name;
		internal bool destroyed;

		/// <summary>
		/// Destroy takes effect at once here, unlike Unity, which destroys the object after the
		/// current Update loop.
		/// </summary>
		public static void Destroy(Object obj) {
			obj.destroyed = true;
			if (obj is GameObject o) {
				Engine.objects.Remove(o);
				o.components.ForEach(c => c.destroyed = true);
			} else {
				((Component)obj).gameObject.components.Remove((Component)obj);
			}
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value) {
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(System.Type type) {
			var component = (Component)System.Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(System.Type type) {
			return components.Find(type.IsInstanceOfType);
		}

		public T[] GetComponents<T>() where T : Component {
			return components.OfType<T>().ToArray();
		}

		public void SendMessage(string methodName, object value) {
			foreach (var script in GetComponents<MonoBehaviour>())
				Engine.Send(script, methodName, value);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public Animation animation => gameObject.GetComponent<Animation>();

		public bool CompareTag(string tag) {
			return gameObject.tag == tag;
		}
	}

	public class Behaviour : Component {
		public bool enabled { get; set; } = true;
		internal bool isActiveAndEnabled => enabled && gameObject.activeSelf && !destroyed;
	}

	public class MonoBehaviour : Behaviour {
		internal bool awake, started;

		public void StartCoroutine(IEnumerator routine) {
			Engine.Run(this, routine);
		}

		public void Invoke(string methodName, float time) {
			Engine.invokes.Add((this, methodName, Engine.time + time));
		}
	}

	public class Transform : Component {
		public Vector3 position;

		public void Translate(Vector3 translation, Space relativeTo) {
			position = new Vector3(position.x + translation.x, position.y + translation.y, position.z + translation.z);
		}
	}

	public enum Space { World }

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 up => new Vector3(0, 1, 0);

		public static Vector3 operator *(Vector3 a, float d) {
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}
	}

	public class Collider : Component {
		public Rigidbody attachedRigidbody => gameObject.GetComponent<Rigidbody>();
	}

	public class Rigidbody : Component {
		public bool isKinematic;
		public Vector3 velocity;
	}

	public class ControllerColliderHit {
		public Collider collider;
		public Vector3 moveDirection;
	}

	public class Animation : Behaviour {
		public string clip;

		/// <summary>
		/// CrossFade only records the clip name here, unlike Unity, which fades to that clip over
		/// time.
		/// </summary>
		public void CrossFade(string animation) {
			clip = animation;
		}
	}

	public class SerializeField : System.Attribute {
	}
}

namespace UnityEngine.UI {
	public class Image : Behaviour {
	}
}
