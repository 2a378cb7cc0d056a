// Stand-in for the Unity engine's player loop, not the engine itself: the host (the example, the
// tests) lays a scene out in code through LoadScene, then calls Step once a frame. Not a Unity API.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		static readonly List<GameObject> scene = new List<GameObject>();
		static readonly List<Object> pendingDestroy = new List<Object>();
		static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
		static List<MonoBehaviour> loading;
		static int? pendingLevel;
		static double clock;

		/// <summary>Builds a level when the scripts call Application.LoadLevel.</summary>
		public static Action<int> levelLoader;
		/// <summary>The fixed frame step in seconds.</summary>
		public static float step = 0.02f;
		/// <summary>Every line the scripts logged, exceptions included.</summary>
		public static readonly List<string> log = new List<string>();
		/// <summary>What GUI.Label and GUI.Button drew in the last frame: the rect and the text or texture's name.</summary>
		public static readonly List<(string kind, Rect rect, string text)> drawn = new List<(string, Rect, string)>();
		/// <summary>A click in GUI coordinates (from the top left) that the next frame's buttons see.</summary>
		public static Vector3? click;
		public static int loadedLevel { get; private set; }
		/// <summary>The loaded scene's objects, in the order they were made.</summary>
		public static IReadOnlyList<GameObject> objects => scene;

		/// <summary>Empties the scene, runs build (objects made there wake only when it ends, as on a scene load), then wakes them.</summary>
		public static void LoadScene(Action build, int level = 0)
		{
			foreach (GameObject o in scene.ToArray()) Kill(o);
			scene.Clear();
			touching.Clear();
			loadedLevel = level;
			loading = new List<MonoBehaviour>();
			try { build(); }
			finally
			{
				List<MonoBehaviour> woken = loading;
				loading = null;
				foreach (MonoBehaviour b in woken) Wake(b);
			}
		}

		public static void SetAxis(string name, float value) => Input.axes[name] = value;

		/// <summary>One frame: Start, Update, coroutines, navigation and physics, OnGUI for each GUI event, then destroys and a level load.</summary>
		public static void Step()
		{
			Time.deltaTime = step;
			clock += step;
			Time.time = (float)clock;
			Time.frameCount++;
			List<MonoBehaviour> live = Behaviours();
			foreach (MonoBehaviour b in live)
				if (!b.started && Alive(b)) { b.started = true; Send(b, "Start"); }
			foreach (MonoBehaviour b in live)
				if (b.started && Alive(b)) Send(b, "Update");
			foreach (MonoBehaviour b in Behaviours())
				foreach (Coroutine c in b.coroutines.ToArray())
					if (Alive(b) && b.coroutines.Contains(c) && Time.frameCount >= c.resumeFrame && Time.time >= c.resumeAt && !Advance(b, c))
						b.coroutines.Remove(c);
			foreach (AI.NavMeshAgent a in Components<AI.NavMeshAgent>()) a.Walk();
			foreach (Rigidbody r in Components<Rigidbody>()) r.Integrate();
			Triggers();
			drawn.Clear();
			foreach (EventType e in click == null ? new[] { EventType.Layout, EventType.Repaint } : new[] { EventType.Layout, EventType.MouseUp, EventType.Repaint })
			{
				Event.current = new Event { type = e };
				foreach (MonoBehaviour b in Behaviours())
					if (Alive(b)) Send(b, "OnGUI");
			}
			click = null;
			Input.reset = false;
			foreach (Object o in pendingDestroy.ToArray()) Kill(o);
			pendingDestroy.Clear();
			if (pendingLevel is int level)
			{
				pendingLevel = null;
				levelLoader?.Invoke(level);
			}
		}

		internal static void Add(GameObject o) => scene.Add(o);

		internal static void LoadLevel(int level) => pendingLevel = level;

		internal static void Destroy(Object o) { if (o != null) pendingDestroy.Add(o); }

		internal static GameObject FindObject(Func<GameObject, bool> test) => scene.FirstOrDefault(o => !o.destroyed && o.active && test(o));

		/// <summary>A copy, so that the scripts may add and destroy while it is walked.</summary>
		internal static List<T> Components<T>() where T : Component =>
			scene.Where(o => o.active && !o.destroyed).SelectMany(o => o.components.OfType<T>()).ToList();

		static List<MonoBehaviour> Behaviours() => Components<MonoBehaviour>();

		static bool Alive(MonoBehaviour b) => !b.destroyed && b.enabled && b.gameObject.active && !b.gameObject.destroyed;

		static void Kill(Object o)
		{
			if (o is GameObject g)
			{
				foreach (Component c in g.components.ToArray()) Kill(c);
				scene.Remove(g);
			}
			else if (o is Component c)
			{
				c.gameObject.components.Remove(c);
				if (c is MonoBehaviour b) b.coroutines.Clear();
			}
			o.destroyed = true;
		}

		/// <summary>Calls Awake once and OnEnable; during a scene build, when the build ends.</summary>
		internal static void Wake(MonoBehaviour b)
		{
			if (loading != null) { loading.Add(b); return; }
			if (!b.gameObject.active || b.destroyed) return;
			if (!b.awoken) { b.awoken = true; Send(b, "Awake"); }
			if (b.enabled) Send(b, "OnEnable");
		}

		/// <summary>Sends a message to every script on the object.</summary>
		internal static void SendToAll(GameObject o, string name, object arg)
		{
			foreach (MonoBehaviour b in o.components.OfType<MonoBehaviour>().ToArray())
				if (!b.destroyed) Send(b, name, arg);
		}

		/// <summary>Calls the script's method of that name, whatever its access; one that returns IEnumerator runs as a coroutine.</summary>
		static void Send(MonoBehaviour b, string name, params object[] args)
		{
			MethodInfo m = Message(b.GetType(), name, args.Length);
			if (m == null) return;
			try
			{
				if (m.Invoke(b, args) is IEnumerator routine) b.StartCoroutine(routine);
			}
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
		}

		static MethodInfo Message(Type type, string name, int argc)
		{
			if (messages.TryGetValue((type, name), out MethodInfo found)) return found;
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length == argc);
			return messages[(type, name)] = found;
		}

		/// <summary>Runs the coroutine to its next yield; false once it has ended.</summary>
		internal static bool Advance(MonoBehaviour b, Coroutine c)
		{
			try
			{
				if (!c.routine.MoveNext()) return false;
			}
			catch (Exception e) { Debug.LogException(e); return false; }
			c.resumeFrame = Time.frameCount + 1;
			c.resumeAt = c.routine.Current is WaitForSeconds w ? Time.time + w.seconds : 0;
			return true;
		}

		/// <summary>OnTriggerEnter to both sides when a collider that moves (a Rigidbody's or a CharacterController) comes to overlap a trigger.</summary>
		static void Triggers()
		{
			List<Collider> colliders = Components<Collider>().Where(c => c.enabled).ToList();
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			foreach (Collider t in colliders.Where(c => c.isTrigger))
				foreach (Collider m in colliders)
				{
					if (m.gameObject == t.gameObject || !(m is CharacterController || m.attachedRigidbody != null)) continue;
					if (now.Contains((m, t)) || !t.bounds.Intersects(m.bounds)) continue;
					now.Add((t, m));
					if (touching.Contains((t, m))) continue;
					SendToAll(t.gameObject, "OnTriggerEnter", m);
					SendToAll(m.gameObject, "OnTriggerEnter", t);
				}
			touching.Clear();
			touching.UnionWith(now);
		}
	}
}
