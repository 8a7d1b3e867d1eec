// Stand-in for the Unity engine: game objects and the components attached to them.
using System.Collections.Generic;

namespace UnityEngine {
	public class GameObject {
		private readonly List<Component> components = new List<Component>();
		public System.String name;

		public GameObject(System.String name) {
			this.name = name;
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			foreach (Component component in components) {
				if (component is T found) {
					return found;
				}
			}
			return null;
		}
	}

	public class Component {
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component {
		public System.Boolean enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		public Coroutine StartCoroutine(System.Collections.IEnumerator routine) {
			return Coroutine.Start(routine);
		}
	}

	/// <summary>
	/// Unity's Camera.main has no setter and finds the enabled camera tagged MainCamera; this stub
	/// keeps no tags and returns whatever was assigned.
	/// </summary>
	public class Camera : Behaviour {
		/// <summary>The camera that the scene tags as main; the host sets it.</summary>
		public static Camera main { get; set; }
	}

	public class AudioListener : Behaviour {}

	public class Transform : Component {}

	public class Rigidbody : Component {}

	public class Collider : Component {}

	public class Collision {}
}
