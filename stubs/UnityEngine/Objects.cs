// Stand-in for the Unity engine (UnityEngine), not the engine itself: objects, components,
// transforms and scripts, as far as the game's scripts and a scene laid out in code use them.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name { get => objectName; set => objectName = value; }

		/// <summary>As in Unity, a destroyed object tests false and equals null.</summary>
		public static implicit operator bool(Object o) => !IsNull(o);
		public static bool operator ==(Object a, Object b) => IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);
		static bool IsNull(Object o) => (object)o == null || o.destroyed;
		public override bool Equals(object o) => ReferenceEquals(this, o);
		public override int GetHashCode() => base.GetHashCode();
		public override string ToString() => name;

		/// <summary>Destroys the object at the end of the frame, as Unity does.</summary>
		public static void Destroy(Object obj) => Engine.Destroy(obj);
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool isActive = true;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Engine.Add(this);
		}

		public Transform transform { get; }
		public string tag { get; set; } = "Untagged";
		public int layer { get; set; }

		/// <summary>Turning an object on wakes and enables its scripts; turning it off stops their coroutines.</summary>
		public bool active
		{
			get => isActive;
			set
			{
				if (isActive == value) return;
				isActive = value;
				foreach (Component c in components.ToArray())
				{
					if (!(c is MonoBehaviour b)) continue;
					if (value) Engine.Wake(b);
					else b.coroutines.Clear();
				}
			}
		}

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(r.type) == null) AddComponent(r.type);
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour b) Engine.Wake(b);
			return c;
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		/// <summary>The first component of the type, or null.</summary>
		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c)) return c;
			return null;
		}

		public T GetComponent<T>() where T : class => GetComponent(typeof(T)) as T;

		public Component[] GetComponents(Type type) => components.FindAll(type.IsInstanceOfType).ToArray();

		/// <summary>The first active object of the loaded scene with that name, or null.</summary>
		public static GameObject Find(string name) => Engine.FindObject(o => o.name == name);

		/// <summary>The first active object of the loaded scene with that tag, or null.</summary>
		public static GameObject FindWithTag(string tag) => Engine.FindObject(o => o.tag == tag);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }
		public Component GetComponent(Type type) => gameObject.GetComponent(type);
		public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Coroutine : YieldInstruction
	{
		internal IEnumerator routine;
		internal float resumeAt;
		internal int resumeFrame;
	}

	public class MonoBehaviour : Behaviour
	{
		internal readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal bool awoken, started;

		/// <summary>Runs the routine at once up to its first yield; the frame loop resumes it.</summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine c = new Coroutine { routine = routine };
			if (Engine.Advance(this, c)) coroutines.Add(c);
			return c;
		}

		public static void print(object message) => Debug.Log(message);
	}

	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;
		public Vector3 localScale { get; set; } = Vector3.one;

		public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value.x, value.y, value.z); }
		public Vector3 forward => rotation * Vector3.forward;
		public Vector3 right => rotation * Vector3.right;
		public Vector3 up => rotation * Vector3.up;

		/// <summary>Only a link: the stand-in keeps positions in world space.</summary>
		public Transform parent
		{
			get => parentTransform;
			set
			{
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public Vector3 TransformDirection(Vector3 direction) => rotation * direction;
		public Vector3 TransformDirection(float x, float y, float z) => rotation * new Vector3(x, y, z);

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion q = Quaternion.AngleAxis(angle, axis);
			position = point + q * (position - point);
			rotation = q * rotation;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public readonly Type type;
		public RequireComponent(Type type) { this.type = type; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}
