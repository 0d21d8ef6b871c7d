// Stands in for the Unity engine's objects, which is not on this machine: only the members that the
// game's scripts call and that the example needs to play Unity's part.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	/// <summary>
	/// Base of every engine object. A destroyed object compares equal to null, as in Unity.
	/// </summary>
	public class Object {

		public string name;
		bool destroyed;

		/// <summary>
		/// Destroys the object at once (Unity waits for the end of the frame); it stays its parent's child.
		/// </summary>
		public static void Destroy (Object obj) {
			obj.destroyed = true;
			GameObject.all.Remove(obj as GameObject);
		}

		/// <summary>
		/// Keeps the game object when the next scene is loaded.
		/// </summary>
		public static void DontDestroyOnLoad (Object target) {
			((GameObject)target).dontDestroyOnLoad = true;
		}

		internal virtual bool alive { get { return !destroyed; } }

		public static bool operator == (Object a, Object b) {
			bool aNull = (object)a == null || !a.alive, bNull = (object)b == null || !b.alive;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}

		public static bool operator != (Object a, Object b) {
			return !(a == b);
		}
	}

	public class GameObject : Object {

		/// <summary>
		/// The objects of the loaded scenes, in the order they were made: Find looks here, and the example
		/// calls their scripts in this order.
		/// </summary>
		public static readonly List<GameObject> all = new List<GameObject>();

		public string tag;
		public bool dontDestroyOnLoad;
		bool active = true;
		readonly List<Component> components = new List<Component>();

		public Transform transform { get; private set; }

		public GameObject (string name) {
			this.name = name;
			transform = new Transform { gameObject = this };
			all.Add(this);
		}

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy {
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value) {
			active = value;
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () {
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// The first active object of that name, or null.
		/// </summary>
		public static GameObject Find (string name) {
			return all.FirstOrDefault(go => go.name == name && go.activeInHierarchy);
		}

		/// <summary>
		/// The first active object with that tag, or null.
		/// </summary>
		public static GameObject FindWithTag (string tag) {
			return all.FirstOrDefault(go => go.tag == tag && go.activeInHierarchy);
		}

		/// <summary>
		/// Calls the method of that name, public or private, on each component that has one.
		/// </summary>
		public void SendMessage (string methodName) {
			foreach (Component component in components.ToArray()) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				if (method != null) method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}
	}

	public class Component : Object {

		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () {
			return gameObject.GetComponent<T>();
		}

		internal override bool alive { get { return base.alive && gameObject.alive; } }
	}

	public class MonoBehaviour : Component {

		public static void print (object message) {
			System.Console.WriteLine(message);
		}
	}

	/// <summary>
	/// Keeps the world position and rotation; a child keeps its world position when its parent is set.
	/// </summary>
	public class Transform : Component {

		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		readonly List<Transform> children = new List<Transform>();

		public Transform parent { get; private set; }

		public void SetParent (Transform parent) {
			this.parent = parent;
			parent.children.Add(this);
		}

		public Transform GetChild (int index) {
			return children[index];
		}

		public void LookAt (Transform target) {
			rotation = Quaternion.LookRotation(target.position - position);
		}
	}
}
