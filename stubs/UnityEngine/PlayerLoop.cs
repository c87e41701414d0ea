// Stand-in only, for the host: the engine's frame loop over the scene, the level builders, the input to feed,
// the last frame's GUI captions, and a reset for tests. Unity itself has no such class.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		sealed class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator steps;
			public float until;
			public int frame;
			public bool dead;
		}

		internal static bool buildingAsset, deferAwake, quitRequested;
		static readonly List<GameObject> scene = new List<GameObject>();
		static readonly Dictionary<string, Action> levels = new Dictionary<string, Action>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static int frameCount;

		/// <summary>Errors since the last reset: exceptions thrown by the scripts, messages with no receiver.</summary>
		public static readonly List<string> Errors = new List<string>();
		/// <summary>The captions of the last frame's GUI calls, in order; a button's in brackets.</summary>
		public static List<string> Captions { get; private set; } = new List<string>();
		public static bool QuitRequested => quitRequested;

		public static void Level(string name, Action build) { levels[name] = build; }

		/// <summary>Builds a prefab: the objects made in build are assets, outside the scene, until instantiated.</summary>
		public static GameObject Asset(Func<GameObject> build)
		{
			buildingAsset = true;
			try { return build(); }
			finally { buildingAsset = false; }
		}

		/// <summary>The active objects of the scene, in creation order.</summary>
		public static List<GameObject> Objects() => scene.FindAll(go => go.activeInHierarchy);

		public static void Touch(float x, float y, TouchPhase phase) { Input.touches.Add(new Touch { position = new Vector2(x, y), phase = phase }); }
		public static void Key(KeyCode key, bool held) { if (held) Input.keys.Add(key); else Input.keys.Remove(key); }
		public static void Click(float x, float y) { GUI.click = new Vector2(x, y); }

		/// <summary>Finishes the open keyboard with the text; false when none is open.</summary>
		public static bool Type(string text)
		{
			TouchScreenKeyboard k = TouchScreenKeyboard.open;
			if (k == null || k.done) return false;
			k.text = text;
			k.done = true;
			return true;
		}

		public static void Reset(int seed)
		{
			Clear();
			PlayerPrefs.values.Clear();
			Time.time = Time.deltaTime = 0;
			Random.InitState(seed);
			Input.touches.Clear();
			Input.keys.Clear();
			GUI.click = null;
			Captions = new List<string>();
			Errors.Clear();
			quitRequested = false;
			Application.levelToLoad = null;
			Application.loadedLevelName = "";
			frameCount = 0;
		}

		static void Clear()
		{
			foreach (GameObject go in scene) go.destroyed = true;
			scene.Clear();
			routines.Clear();
			doomed.Clear();
			touching.Clear();
			TouchScreenKeyboard.open = null;
		}

		/// <summary>Replaces the scene with the level's objects, then wakes them.</summary>
		public static void Load(string name)
		{
			Application.levelToLoad = null;
			Clear();
			Application.loadedLevelName = name;
			deferAwake = true;
			try { levels[name](); }
			finally { deferAwake = false; }
			foreach (GameObject go in scene.ToArray()) AwakeHierarchy(go);
		}

		public static void Frame(float dt)
		{
			frameCount++;
			Time.deltaTime = dt;
			Time.time += dt;

			foreach (GameObject go in scene.ToArray())
				foreach (MonoBehaviour b in Behaviours(go))
					if (!b.started && go.activeInHierarchy && !go.destroyed)
					{
						b.started = true;
						Call(b, "Start");
					}

			Triggers();

			foreach (GameObject go in scene.ToArray())
				foreach (MonoBehaviour b in Behaviours(go))
					if (b.started && go.activeInHierarchy && !go.destroyed) Call(b, "Update");

			foreach (Routine r in routines.ToArray())
			{
				if (r.dead) continue;
				if (r.owner.gameObject.destroyed || !r.owner.gameObject.activeInHierarchy) r.dead = true;
				else if (r.until >= 0 ? Time.time >= r.until : frameCount > r.frame) Advance(r);
			}
			routines.RemoveAll(r => r.dead);

			foreach (GameObject go in scene.ToArray())
				if (go.activeInHierarchy && go.GetComponent(typeof(Camera)) != null)
					foreach (MonoBehaviour b in Behaviours(go)) if (b.started) Call(b, "OnPreCull");

			GUI.captions.Clear();
			// OnGUI runs once per frame here, with no event passed, whereas Unity calls it several
			// times a frame: for layout, for repaint, and for each input event.
			foreach (GameObject go in scene.ToArray())
				foreach (MonoBehaviour b in Behaviours(go))
					if (b.started && go.activeInHierarchy && !go.destroyed && FindMethod(b.GetType(), "OnGUI") != null)
					{
						GUI.enabled = true;
						Call(b, "OnGUI");
					}
			Captions = new List<string>(GUI.captions);

			foreach (KeyValuePair<Object, float> d in doomed.ToArray())
				if (d.Value <= Time.time)
				{
					doomed.Remove(d);
					DestroyNow(d.Key);
				}
			Input.touches.Clear();
			GUI.click = null;
			if (Application.levelToLoad != null) Load(Application.levelToLoad);
		}

		// Each pair of trigger spheres that have come to overlap since the last frame.
		static void Triggers()
		{
			// Overlap is judged only by the distance between centres against the sum of the radii,
			// and only OnTriggerEnter is sent. Unity needs a Rigidbody on one of the pair, runs
			// triggers in its physics step, and also sends OnTriggerStay and OnTriggerExit.
			var colliders = new List<Collider>();
			foreach (GameObject go in scene)
				if (go.activeInHierarchy)
					foreach (Component c in go.components) if (c is Collider col) colliders.Add(col);
			var now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider a = colliders[i], b = colliders[j];
					if (Vector3.Distance(a.transform.position, b.transform.position) >= a.radius + b.radius) continue;
					now.Add((a, b));
					if (touching.Contains((a, b))) continue;
					foreach (MonoBehaviour m in Behaviours(a.gameObject)) Call(m, "OnTriggerEnter", b);
					foreach (MonoBehaviour m in Behaviours(b.gameObject)) Call(m, "OnTriggerEnter", a);
				}
			touching = now;
		}

		static List<MonoBehaviour> Behaviours(GameObject go)
		{
			var list = new List<MonoBehaviour>();
			foreach (Component c in go.components) if (c is MonoBehaviour m) list.Add(m);
			return list;
		}

		// Lifecycle and message methods are found by name, whatever their visibility.
		internal static MethodInfo FindMethod(Type type, string name)
		{
			if (methods.TryGetValue((type, name), out MethodInfo found)) return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length <= 1) { found = m; break; }
			return methods[(type, name)] = found;
		}

		// Calls a lifecycle method; an exception is logged, as the engine does, and the frame goes on.
		static void Call(MonoBehaviour b, string name, params object[] args)
		{
			MethodInfo m = FindMethod(b.GetType(), name);
			if (m == null) return;
			try
			{
				object result = m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : args, null);
				if (result is IEnumerator steps) b.StartCoroutine(steps);
			}
			catch (Exception e) { Error(e.GetType().Name + ": " + e.Message + " in " + b.GetType().Name + "." + name); }
		}

		internal static void Print(string line) { Console.WriteLine(line); }
		internal static void Error(string message) { Errors.Add(message); Console.Error.WriteLine("error: " + message); }

		internal static void Register(GameObject go) { if (!go.isAsset) scene.Add(go); }
		internal static IEnumerable<GameObject> SceneObjects() => scene.ToArray();

		internal static void Awake(Component c)
		{
			if (c is MonoBehaviour b) Call(b, "Awake");
		}

		// Wakes the active objects of the hierarchy that have not been woken yet.
		internal static void AwakeHierarchy(GameObject go)
		{
			if (deferAwake || !go.activeInHierarchy) return;
			if (!go.awoken)
			{
				go.awoken = true;
				foreach (Component c in go.components.ToArray()) Awake(c);
			}
			foreach (Transform child in go.transform.Children()) AwakeHierarchy(child.gameObject);
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator steps)
		{
			var r = new Routine { owner = owner, steps = steps };
			if (Advance(r)) routines.Add(r);
		}

		// Runs a coroutine to its next yield: null waits a frame, WaitForSeconds until game time has moved on.
		static bool Advance(Routine r)
		{
			try
			{
				if (!r.steps.MoveNext()) { r.dead = true; return false; }
			}
			catch (Exception e)
			{
				Error(e.GetType().Name + ": " + e.Message + " in " + r.owner.GetType().Name + " coroutine");
				r.dead = true;
				return false;
			}
			// Any yielded value other than WaitForSeconds waits just one frame, including a nested
			// IEnumerator, whereas Unity waits for a nested coroutine to finish.
			r.until = r.steps.Current is WaitForSeconds w ? Time.time + w.seconds : -1;
			r.frame = frameCount;
			return true;
		}

		internal static void StopCoroutines(GameObject go)
		{
			foreach (Routine r in routines)
				for (Transform t = r.owner.transform; t != null; t = t.parent)
					if (t == go.transform) r.dead = true;
		}

		internal static void ScheduleDestroy(Object obj, float at) { doomed.Add(new KeyValuePair<Object, float>(obj, at)); }

		/// <summary>
		/// No OnDestroy message is sent, whether a component or a whole object is destroyed, unlike
		/// Unity, which calls OnDestroy on each destroyed behaviour.
		/// </summary>
		static void DestroyNow(Object obj)
		{
			if (obj is Component c && !(obj is Transform))
			{
				c.gameObject.components.Remove(c);
				return;
			}
			GameObject go = obj as GameObject ?? ((Component)obj).gameObject;
			if (go.destroyed) return;
			go.transform.parent = null;
			MarkDestroyed(go);
		}

		static void MarkDestroyed(GameObject go)
		{
			go.destroyed = true;
			scene.Remove(go);
			foreach (Transform child in go.transform.Children()) MarkDestroyed(child.gameObject);
		}

		internal static GameObject Clone(GameObject source, Vector3 position, Quaternion rotation)
		{
			var map = new Dictionary<Object, Object>();
			bool defer = deferAwake;
			deferAwake = true;
			GameObject root;
			try
			{
				root = CloneTree(source, null, map);
				root.name = source.name + "(Clone)";
				root.transform.position = position;
				root.transform.rotation = rotation;
				foreach (KeyValuePair<Object, Object> pair in map)
					if (pair.Key is Component original && !(original is Transform))
						foreach (FieldInfo f in original.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
						{
							object value = f.GetValue(original);
							if (value is Object o && map.TryGetValue(o, out Object inClone)) value = inClone;
							f.SetValue(pair.Value, value);
						}
			}
			finally { deferAwake = defer; }
			AwakeHierarchy(root);
			return root;
		}

		static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			bool asset = buildingAsset;
			buildingAsset = false;
			var go = new GameObject(source.name) { tag = source.tag };
			buildingAsset = asset;
			go.activeSelf = source.activeSelf;
			go.transform.CopyLocal(source.transform, parent);
			map[source] = go;
			map[source.transform] = go.transform;
			foreach (Component c in source.components)
			{
				if (c is Transform) continue;
				var copy = (Component)Activator.CreateInstance(c.GetType());
				copy.Attach(go);
				go.components.Add(copy);
				map[c] = copy;
			}
			foreach (Transform child in source.transform.Children()) CloneTree(child.gameObject, go.transform, map);
			return go;
		}
	}
}
