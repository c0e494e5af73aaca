// Stand-in for the Unity engine: the host's side (scene loads, the frame loop, messages, coroutines,
// Instantiate, Destroy). Plain code written from shared/DESIGN.md, not from Unity's source.
// Engine is host API only: the game never calls it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<Pending> invokes = new List<Pending>();
		internal static bool loading;
		internal static int frame;
		internal static string pendingLevel;
		internal static AsyncOperation pendingLoad;
		/// <summary>Exceptions the game's messages threw, in order (Unity prints them and goes on).</summary>
		public static readonly List<Exception> errors = new List<Exception>();

		internal class Pending { public MonoBehaviour owner; public string method; public float at; }

		/// <summary>Clears the whole scene, time, input, prefs, screen and recorded state between runs.</summary>
		public static void Reset()
		{
			foreach (GameObject go in scene) go.destroyed = true;
			scene.Clear(); destroyQueue.Clear(); coroutines.Clear(); invokes.Clear(); errors.Clear();
			loading = false; frame = 0; pendingLevel = null; pendingLoad = null;
			Time.Reset(); Input.Reset(); Physics.Reset(); PlayerPrefs.DeleteAll(); GUI.Reset(); Shader.Reset();
			Screen.width = 1024; Screen.height = 768; iPhoneSettings.generation = iPhoneGeneration.iPad2Gen;
			Application.Reset(); QualitySettings.antiAliasing = 0; QualitySettings.currentLevel = QualityLevel.Good;
		}

		/// <summary>Loads a scene: clears it but DontDestroyOnLoad objects, sets the level name, runs
		/// build (what the scene file holds), then Awake on every object in creation order.</summary>
		public static void LoadScene(string name, Action build)
		{
			ClearScene();
			Application.loadedLevelName = name;
			loading = true;
			try { if (build != null) build(); }
			finally { loading = false; }
			foreach (GameObject go in scene.ToArray()) AwakeTree(go);
		}

		/// <summary>Takes an object (and its children) out of the scene as a prefab: it gets no messages.</summary>
		public static GameObject Prefab(GameObject go)
		{
			foreach (GameObject g in Tree(go)) { g.prefab = true; scene.Remove(g); }
			return go;
		}

		/// <summary>Runs one frame of deltaTime real seconds (scaled by Time.timeScale).</summary>
		public static void Step(float deltaTime)
		{
			frame++;
			Time.Advance(deltaTime);
			bool again = true;
			while (again)
			{
				again = false;
				foreach (Component c in Live())
					if (c is MonoBehaviour && c.awoken && !c.started && ((Behaviour)c).enabled) { c.started = true; again = true; Message(c, "Start"); }
			}
			if (Time.deltaTime > 0)
			{
				// FixedUpdate and Physics.Step run once per frame with the frame's whole
				// deltaTime. Unity instead runs FixedUpdate zero or more times a frame at its
				// fixed timestep.
				Broadcast("FixedUpdate");
				Physics.Step(Time.deltaTime);
			}
			Broadcast("Update");
			foreach (Coroutine co in coroutines.ToArray()) if (co.Ready()) co.Advance();
			coroutines.RemoveAll(co => co.done);
			foreach (Pending p in invokes.ToArray())
				if (Time.time >= p.at) { invokes.Remove(p); if (p.owner) Message(p.owner, p.method); }
			Broadcast("LateUpdate");
			GUI.Reset();
			Broadcast("OnGUI");
			foreach (Object o in destroyQueue.ToArray()) DestroyNow(o);
			destroyQueue.Clear();
			Input.EndFrame();
			if (pendingLevel != null)
			{
				Application.loadedLevelName = pendingLevel;
				pendingLevel = null;
				// A level asked for through Application.LoadLevel or LoadLevelAsync only clears
				// the scene here and sets its name; no objects are built, unlike Unity, which
				// loads the scene's contents. The async operation also completes within this same
				// frame.
				ClearScene();
				if (pendingLoad != null) { pendingLoad.isDone = true; pendingLoad.progress = 1; pendingLoad = null; }
			}
		}

		/// <summary>Steps frames of deltaTime until seconds of real time have passed.</summary>
		public static void Run(float seconds, float deltaTime = 0.02f)
		{
			for (float t = 0; t < seconds - 1e-5f; t += deltaTime) Step(deltaTime);
		}

		internal static IEnumerable<GameObject> Tree(GameObject go)
		{
			yield return go;
			foreach (Transform c in go.transform.children.ToArray())
				foreach (GameObject g in Tree(c.gameObject)) yield return g;
		}

		static List<Component> Live()
		{
			List<Component> list = new List<Component>();
			foreach (GameObject go in scene.ToArray())
				if (!go.destroyed && go.activeInHierarchy) list.AddRange(go.components);
			return list;
		}

		static void Broadcast(string message)
		{
			foreach (Component c in Live())
				if (c is MonoBehaviour && !c.destroyed && c.gameObject.activeInHierarchy && ((Behaviour)c).enabled) Message(c, message);
		}

		internal static void AwakeTree(GameObject go)
		{
			if (loading || go.prefab || go.destroyed || !go.activeInHierarchy || !scene.Contains(go)) return;
			foreach (GameObject g in Tree(go))
				if (g.activeInHierarchy) foreach (Component c in g.components.ToArray()) Awake(c);
		}

		internal static void Awake(Component c)
		{
			if (c.awoken) return;
			c.awoken = true;
			Message(c, "Awake");
		}

		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		/// <summary>Calls a message by name, public or not, with arg when it takes one.</summary>
		internal static void Message(Component c, string name, object arg = null)
		{
			if (c.destroyed) return;
			Type type = c.GetType();
			string key = type.FullName + "." + name;
			MethodInfo m;
			if (!methods.TryGetValue(key, out m))
			{
				for (Type t = type; t != null && m == null; t = t.BaseType)
					foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (mi.Name == name && mi.GetParameters().Length <= 1) { m = mi; break; }
				methods[key] = m;
			}
			if (m == null) return;
			try
			{
				object result = m.Invoke(c, m.GetParameters().Length == 1 ? new object[] { arg } : null);
				if (result is IEnumerator && c is MonoBehaviour) StartCoroutine((MonoBehaviour)c, (IEnumerator)result);
			}
			catch (TargetInvocationException e) { Report(e.InnerException); }
		}

		internal static void Report(Exception e)
		{
			errors.Add(e);
			Console.Error.WriteLine(e);
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine co = new Coroutine { owner = owner, routine = routine };
			co.Advance();
			if (!co.done) coroutines.Add(co);
			return co;
		}

		static void ClearScene()
		{
			foreach (GameObject go in scene.ToArray())
				if (!go.transform.Root().gameObject.keep) DestroyNow(go);
		}

		static void DestroyNow(Object o)
		{
			if (o.destroyed) return;
			GameObject go = o as GameObject;
			if (go != null)
			{
				if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
				foreach (GameObject g in Tree(go))
				{
					g.destroyed = true;
					foreach (Component c in g.components) c.destroyed = true;
					scene.Remove(g);
				}
			}
			else if (o is Component && !(o is Transform))
			{
				o.destroyed = true;
				((Component)o).gameObject.components.Remove((Component)o);
			}
		}

		internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			Component comp = original as Component;
			GameObject source = comp != null ? comp.gameObject : (GameObject)original;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			List<GameObject> made = new List<GameObject>();
			foreach (GameObject g in Tree(source))
			{
				GameObject n = new GameObject(g.name, false) { tag = g.tag, activeSelf = g.activeSelf };
				map[g] = n;
				made.Add(n);
				foreach (Component c in g.components)
				{
					if (c is Transform)
					{
						Transform t = (Transform)c;
						map[t] = n.transform;
						if (t.parent != null && map.ContainsKey(t.parent)) n.transform.parent = (Transform)map[t.parent];
						n.transform.localPosition = t.localPosition; n.transform.localRotation = t.localRotation; n.transform.localScale = t.localScale;
						continue;
					}
					Component nc = (Component)Activator.CreateInstance(c.GetType());
					nc.gameObject = n;
					n.components.Add(nc);
					map[c] = nc;
				}
			}
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Key is Component && !(pair.Key is Transform)) CopyFields(pair.Key, pair.Value, map);
			GameObject root = made[0];
			root.name = source.name + "(Clone)";
			root.transform.position = position ?? source.transform.position;
			root.transform.rotation = rotation ?? source.transform.rotation;
			scene.AddRange(made);
			AwakeTree(root);
			return comp != null ? map[comp] : root;
		}

		static void CopyFields(Object from, Object to, Dictionary<Object, Object> map)
		{
			// Copies every instance field, private and [NonSerialized] ones included. Unity's
			// Instantiate copies only serialized fields.
			for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(from);
					Object o = v as Object;
					if (o != null && map.ContainsKey(o)) v = map[o];
					else if (v is Object[])
					{
						Array a = (Array)((Array)v).Clone();
						for (int i = 0; i < a.Length; i++) { Object e = a.GetValue(i) as Object; if (e != null && map.ContainsKey(e)) a.SetValue(map[e], i); }
						v = a;
					}
					f.SetValue(to, v);
				}
		}
	}
}
