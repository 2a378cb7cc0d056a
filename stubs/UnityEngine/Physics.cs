// Stand-in for the Unity engine's physics, not a physics engine: a flat pitch with its ground at
// y = 0, bodies that fly under gravity, stop on it and bounce off characters, collider sizes as
// axis-aligned boxes, trigger overlaps and a character controller that other characters stop and
// that reports the rigidbodies it touches.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	[Flags]
	public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4, CollidedSides = 1, CollidedAbove = 2, CollidedBelow = 4 }

	public struct Bounds
	{
		public Vector3 center, extents;
		public Bounds(Vector3 center, Vector3 size) { this.center = center; extents = size / 2; }
		public Vector3 min => center - extents;
		public Vector3 max => center + extents;
		public bool Intersects(Bounds b) =>
			min.x <= b.max.x && max.x >= b.min.x && min.y <= b.max.y && max.y >= b.min.y && min.z <= b.max.z && max.z >= b.min.z;
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
		public Vector3 center { get; set; }
		public Rigidbody attachedRigidbody => GetComponent<Rigidbody>();

		/// <summary>The collider's world box; rotation is not taken into account.</summary>
		public Bounds bounds => new Bounds(transform.position + Scale(center), Scale(Size()));

		internal virtual Vector3 Size() => Vector3.zero;
		internal Vector3 Scale(Vector3 v) => new Vector3(v.x * transform.localScale.x, v.y * transform.localScale.y, v.z * transform.localScale.z);
	}

	public class BoxCollider : Collider
	{
		public Vector3 size { get; set; } = Vector3.one;
		internal override Vector3 Size() => size;
	}

	public class SphereCollider : Collider
	{
		public float radius { get; set; } = 0.5f;
		internal override Vector3 Size() => Vector3.one * radius * 2;
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		public Vector3 angularVelocity { get; set; }
		public bool useGravity { get; set; } = true;
		public bool isKinematic { get; set; }
		public float drag { get; set; }

		/// <summary>One physics step: gravity, drag, motion, and the ground holding the body up.</summary>
		internal void Integrate()
		{
			if (isKinematic) return;
			float dt = Time.deltaTime;
			Vector3 v = velocity;
			if (useGravity) v.y -= 9.81f * dt;
			v *= Math.Max(0, 1 - drag * dt);
			Vector3 p = transform.position + v * dt;
			Collider c = gameObject.components.OfType<Collider>().FirstOrDefault(k => !k.isTrigger);
			float below = c == null ? 0 : transform.position.y - c.bounds.min.y;
			if (p.y - below < 0)
			{
				p.y = below;
				if (v.y < 0) v.y = 0;
			}
			transform.position = p;
			if (c != null)
				foreach (CharacterController cc in Engine.Components<CharacterController>())
				{
					// A body that comes into a character's capsule bounces out along the shallower axis.
					Bounds a = c.bounds, b = cc.bounds;
					if (cc.gameObject == gameObject || !a.Intersects(b)) continue;
					float px = Math.Min(a.max.x - b.min.x, b.max.x - a.min.x), pz = Math.Min(a.max.z - b.min.z, b.max.z - a.min.z);
					float side = px < pz ? Math.Sign(a.center.x - b.center.x) : Math.Sign(a.center.z - b.center.z);
					if (side == 0) side = 1;
					if (px < pz) { p.x += side * px; if (v.x * side < 0) v.x = -v.x; }
					else { p.z += side * pz; if (v.z * side < 0) v.z = -v.z; }
					transform.position = p;
				}
			velocity = v;
		}
	}

	public class ControllerColliderHit
	{
		public CharacterController controller { get; internal set; }
		public Collider collider { get; internal set; }
		public Rigidbody rigidbody => collider.attachedRigidbody;
		public GameObject gameObject => collider.gameObject;
		public Transform transform => collider.transform;
		public Vector3 normal { get; internal set; }
		public Vector3 moveDirection { get; internal set; }
		public float moveLength { get; internal set; }
	}

	public class CharacterController : Collider
	{
		float fall;

		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2;
		public Vector3 velocity { get; private set; }
		public bool isGrounded { get; private set; }
		public CollisionFlags collisionFlags { get; private set; }

		internal override Vector3 Size() => new Vector3(radius * 2, Math.Max(height, radius * 2), radius * 2);

		/// <summary>Moves by motion, stands on the ground, stops at other characters' capsules, and sends OnControllerColliderHit for each rigidbody's collider it then touches.</summary>
		public CollisionFlags Move(Vector3 motion)
		{
			Vector3 before = transform.position;
			Vector3 p = before + motion;
			CollisionFlags flags = CollisionFlags.None;
			float bottom = bounds.min.y + motion.y;
			if (bottom <= 1e-4f)
			{
				p.y -= bottom;
				flags |= CollisionFlags.Below;
			}
			transform.position = p;
			List<Collider> colliders = Engine.Components<Collider>();
			foreach (CharacterController o in colliders.OfType<CharacterController>())
			{
				// Another character's capsule stops this one: it is pushed out to the edge, on the ground plane.
				Bounds a = bounds, b = o.bounds;
				Vector3 d = new Vector3(a.center.x - b.center.x, 0, a.center.z - b.center.z);
				float reach = a.extents.x + b.extents.x, apart = d.magnitude;
				if (o == this || !o.enabled || apart >= reach || !a.Intersects(b)) continue;
				if (apart < 1e-4f) d = new Vector3(-motion.x, 0, -motion.z);
				if (d.magnitude < 1e-4f) d = Vector3.right;
				p += d.normalized * (reach - apart);
				transform.position = p;
				flags |= CollisionFlags.Sides;
			}
			velocity = Time.deltaTime > 0 ? (p - before) / Time.deltaTime : Vector3.zero;
			foreach (Collider c in colliders)
			{
				if (c.gameObject == gameObject || c.isTrigger || !c.enabled || c.attachedRigidbody == null || !bounds.Intersects(c.bounds)) continue;
				flags |= CollisionFlags.Sides;
				Vector3 n = p - c.transform.position;
				n.y = 0;
				Engine.SendToAll(gameObject, "OnControllerColliderHit", new ControllerColliderHit
				{
					controller = this, collider = c, normal = n.normalized, moveDirection = motion.normalized, moveLength = motion.magnitude
				});
			}
			isGrounded = (flags & CollisionFlags.Below) != 0;
			collisionFlags = flags;
			return flags;
		}

		/// <summary>Moves at speed (units per second) along the ground, ignoring its y, with gravity added.</summary>
		public bool SimpleMove(Vector3 speed)
		{
			fall = isGrounded ? 0 : fall;
			fall -= 9.81f * Time.deltaTime;
			Move(new Vector3(speed.x, fall, speed.z) * Time.deltaTime);
			return isGrounded;
		}
	}
}
