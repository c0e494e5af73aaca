// Stand-in for the Unity engine (UnityEngine): objects, game objects, components and transforms.
// Plain code written from the game's callers and shared/DESIGN.md, not from Unity's source.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName = "";

		public string name { get { return GetName(); } set { SetName(value); } }
		internal virtual string GetName() { return objectName; }
		internal virtual void SetName(string value) { objectName = value; }

		static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
		public static bool operator ==(Object a, Object b) { return IsNull(a) ? IsNull(b) : !IsNull(b) && ReferenceEquals(a, b); }
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !IsNull(o); }

		public static void Destroy(Object obj) { if (!IsNull(obj)) Engine.destroyQueue.Add(obj); }
		public static void DontDestroyOnLoad(Object obj)
		{
			GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
			if (go != null) go.transform.Root().gameObject.keep = true;
		}

		public static Object Instantiate(Object original) { return Engine.Clone(original, null, null); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Engine.Clone(original, position, rotation); }
		/// <summary>
		/// Returns the bare name, while Unity appends the type in brackets.
		/// </summary>
		public override string ToString() { return name; }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelf = true, prefab, keep;
		public string tag = "Untagged";

		public GameObject(string name) : this(name, true) { }
		internal GameObject(string name, bool enterScene)
		{
			this.name = name;
			Transform t = new Transform();
			t.gameObject = this;
			components.Add(t);
			if (enterScene) Engine.scene.Add(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public bool active
		{
			get { return activeSelf; }
			set { bool was = activeInHierarchy; activeSelf = value; if (!was && activeInHierarchy) Engine.AwakeTree(this); }
		}
		internal bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public T AddComponent<T>() where T : Component, new() { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (!Engine.loading && !prefab && activeInHierarchy && Engine.scene.Contains(this)) Engine.Awake(c);
			return c;
		}
		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public Component GetComponent(Type type)
		{
			foreach (Component c in components) if (!c.destroyed && type.IsInstanceOfType(c)) return c;
			return null;
		}
		public Animation animation { get { return GetComponent<Animation>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }

		public void SendMessage(string methodName) { foreach (Component c in components.ToArray()) Engine.Message(c, methodName); }

		public static GameObject Find(string name)
		{
			foreach (GameObject go in Engine.scene) if (!go.destroyed && go.activeInHierarchy && go.name == name) return go;
			return null;
		}
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			// A tag that is not defined simply matches no object here, while Unity throws.
			return Engine.scene.FindAll(go => !go.destroyed && go.activeInHierarchy && go.tag == tag).ToArray();
		}
	}

	public class Component : Object
	{
		internal GameObject go;
		internal bool awoken, started;

		public GameObject gameObject { get { return go; } internal set { go = value; } }
		internal override string GetName() { return go.name; }
		internal override void SetName(string value) { if (go != null) go.name = value; }
		public string tag { get { return go.tag; } set { go.tag = value; } }
		public bool active { get { return go.active; } set { go.active = value; } }
		public Transform transform { get { return go.transform; } }
		public T GetComponent<T>() where T : Component { return go.GetComponent<T>(); }
		public Component GetComponent(Type type) { return go.GetComponent(type); }
		public Animation animation { get { return go.animation; } }
		public AudioSource audio { get { return go.audio; } }
		public Camera camera { get { return go.camera; } }
		public Collider collider { get { return go.collider; } }
		public GUITexture guiTexture { get { return go.guiTexture; } }
		public Light light { get { return GetComponent<Light>(); } }
		public Renderer renderer { get { return go.renderer; } }
		public Rigidbody rigidbody { get { return go.rigidbody; } }
		public ParticleEmitter particleEmitter { get { return go.particleEmitter; } }
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// A plain field: changing it calls no OnEnable or OnDisable, unlike Unity.
		/// </summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public bool useGUILayout = true;

		public Coroutine StartCoroutine(System.Collections.IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
		public Coroutine StartCoroutine_Auto(System.Collections.IEnumerator routine) { return StartCoroutine(routine); }
		public void Invoke(string methodName, float time) { Engine.invokes.Add(new Engine.Pending { owner = this, method = methodName, at = Time.time + time }); }
	}

	public class Transform : Component
	{
		Transform parentT;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		internal Transform Root() { return parentT == null ? this : parentT.Root(); }
		Vector3 LossyScale() { return parentT == null ? localScale : Vector3.Scale(parentT.LossyScale(), localScale); }

		public Transform parent
		{
			get { return parentT; }
			set
			{
				Vector3 p = position; Quaternion r = rotation;
				if (parentT != null) parentT.children.Remove(this);
				parentT = value;
				if (value != null) value.children.Add(this);
				position = p; rotation = r;
			}
		}

		public Vector3 position
		{
			get { return parentT == null ? localPosition : parentT.position + parentT.rotation * Vector3.Scale(parentT.LossyScale(), localPosition); }
			set
			{
				if (parentT == null) { localPosition = value; return; }
				Vector3 s = parentT.LossyScale();
				Vector3 l = Quaternion.Inverse(parentT.rotation) * (value - parentT.position);
				localPosition = new Vector3(l.x / s.x, l.y / s.y, l.z / s.z);
			}
		}
		public Quaternion rotation
		{
			get { return parentT == null ? localRotation : parentT.rotation * localRotation; }
			set { localRotation = parentT == null ? value : Quaternion.Inverse(parentT.rotation) * value; }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Vector3 forward { get { return rotation * Vector3.forward; } }
		public Vector3 up { get { return rotation * Vector3.up; } }
		public Vector3 right { get { return rotation * Vector3.right; } }

		public void Translate(Vector3 translation) { position = position + rotation * translation; }
		public void Rotate(Vector3 eulers) { localRotation = localRotation * Quaternion.Euler(eulers); }
		public void Rotate(float xAngle, float yAngle, float zAngle) { Rotate(new Vector3(xAngle, yAngle, zAngle)); }
		public void LookAt(Transform target) { LookAt(target.position); }
		public void LookAt(Vector3 worldPosition)
		{
			Vector3 d = worldPosition - position;
			if (d.sqrMagnitude > 0) rotation = Quaternion.LookRotation(d, Vector3.up);
		}
		public void DetachChildren() { foreach (Transform c in children.ToArray()) c.parent = null; }
	}
}
