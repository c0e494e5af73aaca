// Stand-in for Unity's physics: axis-aligned box colliders, raycasts, contact messages and a plain
// rigidbody integrator. Written from the game's callers and shared/DESIGN.md, not from Unity's source.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
		/// <summary>Host API: the world size of the box around the transform's position.</summary>
		public Vector3 size = Vector3.one;

		internal Rigidbody attachedRigidbody
		{
			get { for (Transform t = transform; t != null; t = t.parent) { Rigidbody r = t.gameObject.rigidbody; if (r != null) return r; } return null; }
		}
		internal Vector3 Min { get { return transform.position - size * 0.5f; } }
		internal Vector3 Max { get { return transform.position + size * 0.5f; } }
	}

	public sealed class Rigidbody : Component
	{
		public float mass = 1;
		public Vector3 velocity;
		Vector3 angularVelocity;
		public bool useGravity = true, isKinematic, freezeRotation;
		public RigidbodyConstraints constraints;
		Vector3 force, torque;

		public void AddForce(Vector3 f) { force = force + f; }
		public void AddRelativeForce(Vector3 f) { force = force + transform.rotation * f; }
		public void AddRelativeTorque(Vector3 t) { torque = torque + transform.rotation * t; }

		internal void Integrate(float dt)
		{
			if (!isKinematic)
			{
				velocity = velocity + (force / mass + (useGravity ? Physics.gravity : Vector3.zero)) * dt;
				// Torque is divided by mass, whereas Unity uses the inertia tensor.
				angularVelocity = angularVelocity + torque / mass * dt;
				if (Has(RigidbodyConstraints.FreezePositionX)) velocity.x = 0;
				if (Has(RigidbodyConstraints.FreezePositionY)) velocity.y = 0;
				if (Has(RigidbodyConstraints.FreezePositionZ)) velocity.z = 0;
				if (freezeRotation) angularVelocity = Vector3.zero;
				Vector3 w = Quaternion.Inverse(transform.rotation) * angularVelocity;
				if (Has(RigidbodyConstraints.FreezeRotationX)) w.x = 0;
				if (Has(RigidbodyConstraints.FreezeRotationY)) w.y = 0;
				if (Has(RigidbodyConstraints.FreezeRotationZ)) w.z = 0;
				angularVelocity = transform.rotation * w;
				// Position advances with no collision response, so bodies pass through colliders,
				// unlike Unity.
				transform.position = transform.position + velocity * dt;
				if (angularVelocity.sqrMagnitude > 0)
					transform.rotation = Quaternion.AngleAxis(angularVelocity.magnitude * Mathf.Rad2Deg * dt, angularVelocity.normalized) * transform.rotation;
			}
			force = Vector3.zero;
			torque = Vector3.zero;
		}
		bool Has(RigidbodyConstraints c) { return (constraints & c) == c; }
	}

	[System.Flags]
	public enum RigidbodyConstraints { None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64 }

	public class Collision
	{
		public GameObject gameObject { get; internal set; }
		public Collider collider { get; internal set; }
		public Vector3 relativeVelocity { get; internal set; }
	}

	public struct RaycastHit
	{
		public Vector3 point { get; set; }
		public Vector3 normal { get; set; }
		public float distance { get; set; }
		public Collider collider { get; set; }
	}

	public class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
		static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		static List<Collider> Colliders()
		{
			List<Collider> list = new List<Collider>();
			foreach (GameObject go in Engine.scene)
				if (!go.destroyed && go.activeInHierarchy)
					foreach (Component c in go.components) if (c is Collider && ((Collider)c).enabled) list.Add((Collider)c);
			return list;
		}

		/// <summary>The nearest box hit by the ray; boxes holding the origin are not hit, as in Unity.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit();
			Vector3 d = direction.normalized;
			float best = float.MaxValue;
			foreach (Collider c in Colliders())
			{
				Vector3 min = c.Min, max = c.Max;
				if (origin.x > min.x && origin.x < max.x && origin.y > min.y && origin.y < max.y && origin.z > min.z && origin.z < max.z) continue;
				float near = 0, far = float.MaxValue;
				int axis = -1;
				bool miss = false;
				for (int i = 0; i < 3 && !miss; i++)
				{
					float o = i == 0 ? origin.x : i == 1 ? origin.y : origin.z;
					float v = i == 0 ? d.x : i == 1 ? d.y : d.z;
					float lo = i == 0 ? min.x : i == 1 ? min.y : min.z;
					float hi = i == 0 ? max.x : i == 1 ? max.y : max.z;
					if (v == 0) { miss = o < lo || o > hi; continue; }
					float t1 = (lo - o) / v, t2 = (hi - o) / v;
					if (t1 > t2) { float s = t1; t1 = t2; t2 = s; }
					if (t1 > near) { near = t1; axis = i; }
					if (t2 < far) far = t2;
					miss = near > far;
				}
				if (miss || axis < 0 || near >= best) continue;
				best = near;
				Vector3 n = Vector3.zero;
				float sign = (axis == 0 ? d.x : axis == 1 ? d.y : d.z) > 0 ? -1 : 1;
				if (axis == 0) n.x = sign; else if (axis == 1) n.y = sign; else n.z = sign;
				hitInfo = new RaycastHit { point = origin + d * near, normal = n, distance = near, collider = c };
			}
			return hitInfo.collider != null;
		}

		static bool Overlap(Collider a, Collider b)
		{
			Vector3 amin = a.Min, amax = a.Max, bmin = b.Min, bmax = b.Max;
			return amin.x <= bmax.x && amax.x >= bmin.x && amin.y <= bmax.y && amax.y >= bmin.y && amin.z <= bmax.z && amax.z >= bmin.z;
		}

		/// <summary>One fixed step: integrate the rigidbodies, then send contact messages.</summary>
		internal static void Step(float dt)
		{
			foreach (GameObject go in Engine.scene.ToArray())
				if (!go.destroyed && go.activeInHierarchy && go.rigidbody != null) go.rigidbody.Integrate(dt);
			List<Collider> all = Colliders();
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++)
				{
					Collider a = all[i], b = all[j];
					Rigidbody ra = a.attachedRigidbody, rb = b.attachedRigidbody;
					// Kinematic bodies still get collision messages here, including against static
					// colliders; Unity sends them none.
					if ((ra == null && rb == null) || ra == rb || !Overlap(a, b)) continue;
					now.Add((a, b));
					bool trigger = a.isTrigger || b.isTrigger;
					if (touching.Contains((a, b)))
					{
						if (trigger) { Send(a, "OnTriggerStay", b); Send(b, "OnTriggerStay", a); }
						// Ongoing non-trigger contacts get no OnCollisionStay, which Unity sends
						// on every step.
						continue;
					}
					if (trigger) { Send(a, "OnTriggerEnter", b); Send(b, "OnTriggerEnter", a); continue; }
					Vector3 va = ra != null ? ra.velocity : Vector3.zero, vb = rb != null ? rb.velocity : Vector3.zero;
					Send(a, "OnCollisionEnter", new Collision { gameObject = b.gameObject, collider = b, relativeVelocity = va - vb });
					Send(b, "OnCollisionEnter", new Collision { gameObject = a.gameObject, collider = a, relativeVelocity = vb - va });
				}
			foreach ((Collider a, Collider b) in touching)
			{
				if (now.Contains((a, b)) || !a || !b) continue;
				if (a.isTrigger || b.isTrigger) { Send(a, "OnTriggerExit", b); Send(b, "OnTriggerExit", a); }
				else
				{
					Send(a, "OnCollisionExit", new Collision { gameObject = b.gameObject, collider = b });
					Send(b, "OnCollisionExit", new Collision { gameObject = a.gameObject, collider = a });
				}
			}
			touching.Clear();
			touching.UnionWith(now);
		}

		/// <summary>A contact message goes to the collider's object and to its rigidbody's object.</summary>
		static void Send(Collider c, string message, object arg)
		{
			if (!c) return;
			Rigidbody r = c.attachedRigidbody;
			List<GameObject> targets = new List<GameObject> { c.gameObject };
			if (r != null && r.gameObject != c.gameObject) targets.Add(r.gameObject);
			foreach (GameObject go in targets)
				foreach (Component m in go.components.ToArray())
					if (m is MonoBehaviour && ((Behaviour)m).enabled) Engine.Message(m, message, arg);
		}

		internal static void Reset() { touching.Clear(); }
	}
}
