// Stand-in of the Unity engine's object model: Object, GameObject, Component, MonoBehaviour.
// Objects live in the scene that PlayerLoop runs; a destroyed object compares equal to null.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		public virtual string name { get => objectName; set => objectName = value; }
		internal virtual bool IsDestroyed => false;

		static bool IsNull(Object o) => ReferenceEquals(o, null) || o.IsDestroyed;
		public static bool operator ==(Object a, Object b) => IsNull(a) ? IsNull(b) : !IsNull(b) && ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object o) => o is Object other ? this == other : o == null && IsNull(this);
		public override int GetHashCode() => base.GetHashCode();

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object =>
			(T)Instantiate((Object)original, position, rotation);

		// Clones the whole hierarchy of a GameObject (or of a component's GameObject, returning the clone's component).
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// An original that is neither a GameObject nor a Component fails this cast with
			// InvalidCastException, whereas Unity's Instantiate also clones other objects, such as
			// ScriptableObject assets.
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject clone = PlayerLoop.Clone(source, position, rotation);
			if (original is GameObject) return clone;
			return clone.GetComponent(original.GetType());
		}

		public static void Destroy(Object obj) { Destroy(obj, 0); }
		public static void Destroy(Object obj, float t) { if (!IsNull(obj)) PlayerLoop.ScheduleDestroy(obj, Time.time + t); }

		public static Object FindObjectOfType(Type type)
		{
			foreach (GameObject go in PlayerLoop.SceneObjects())
				if (go.activeInHierarchy)
				{
					Component c = go.GetComponent(type);
					if (c != null) return c;
				}
			return null;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool destroyed, isAsset, awoken;
		internal bool activeSelf = true;
		public string tag = "Untagged";
		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			isAsset = PlayerLoop.buildingAsset;
			awoken = !isAsset && !PlayerLoop.deferAwake;
			transform = new Transform();
			transform.Attach(this);
			components.Add(transform);
			PlayerLoop.Register(this);
		}

		internal override bool IsDestroyed => destroyed;
		public GameObject gameObject => this;

		public bool activeInHierarchy => activeSelf && !isAsset && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public bool active
		{
			get => activeSelf;
			set
			{
				if (activeSelf == value) return;
				activeSelf = value;
				if (value) PlayerLoop.AwakeHierarchy(this);
				else PlayerLoop.StopCoroutines(this);
			}
		}

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(r.type) == null) AddComponent(r.type);
			var c = (Component)Activator.CreateInstance(type);
			c.Attach(this);
			components.Add(c);
			// Only Awake runs here, and this stub never sends OnEnable or OnDisable, unlike Unity,
			// which calls OnEnable right after Awake and again on each activation, and OnDisable
			// on deactivation.
			if (awoken && activeInHierarchy) PlayerLoop.Awake(c);
			return c;
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component GetComponent(Type type)
		{
			foreach (Component c in components) if (type.IsInstanceOfType(c)) return c;
			return null;
		}

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

		public void SendMessage(string methodName) { SendMessage(methodName, null); }

		// Calls the method of that name on every behaviour of this object; an IEnumerator method starts as a coroutine.
		public void SendMessage(string methodName, object value)
		{
			bool received = false;
			if (activeInHierarchy)
				foreach (Component c in components.ToArray())
				{
					MethodInfo m = PlayerLoop.FindMethod(c.GetType(), methodName);
					if (!(c is MonoBehaviour mb) || m == null) continue;
					received = true;
					ParameterInfo[] ps = m.GetParameters();
					object[] args = ps.Length == 0 ? null : new[] { value == null ? null : Convert.ChangeType(value, ps[0].ParameterType) };
					object result = m.Invoke(c, BindingFlags.DoNotWrapExceptions, null, args, null);
					if (result is IEnumerator routine) mb.StartCoroutine(routine);
				}
			if (!received) PlayerLoop.Error("SendMessage " + methodName + " has no receiver!");
		}

		public static GameObject Find(string name)
		{
			foreach (GameObject go in PlayerLoop.SceneObjects())
				if (go.name == name && go.activeInHierarchy) return go;
			return null;
		}
	}

	public class Component : Object
	{
		GameObject owner;
		internal void Attach(GameObject go) { owner = go; }
		public GameObject gameObject => owner;
		public Transform transform => owner.transform;
		public override string name { get => owner.name; set => owner.name = value; }
		internal override bool IsDestroyed => owner.destroyed;

		public Component GetComponent(Type type) => owner.GetComponent(type);
		public T GetComponent<T>() where T : Component => owner.GetComponent<T>();

		public Component GetComponentInChildren(Type type)
		{
			if (!owner.activeInHierarchy) return null;
			Component c = owner.GetComponent(type);
			if (c != null) return c;
			foreach (Transform child in transform.Children())
				if ((c = child.GetComponentInChildren(type)) != null) return c;
			return null;
		}

		public AudioSource audio => GetComponent<AudioSource>();
		public GUITexture guiTexture => GetComponent<GUITexture>();
		public GUIText guiText => GetComponent<GUIText>();
		public Renderer renderer => GetComponent<Renderer>();
		public Camera camera => GetComponent<Camera>();
	}

	public class Behaviour : Component
	{
		internal bool started;
	}

	public class MonoBehaviour : Behaviour
	{
		public void StartCoroutine(IEnumerator routine) { PlayerLoop.StartCoroutine(this, routine); }
		public static void print(object message) { PlayerLoop.Print(message == null ? "Null" : message.ToString()); }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public readonly Type type;
		public RequireComponent(Type type) { this.type = type; }
	}
}
