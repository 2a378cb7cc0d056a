// Stand-in for the Unity engine (UnityEngine), not the engine itself: time, input, screen,
// immediate-mode GUI, camera, animation, sound, log and level loads, kept as plain records that the
// host reads and sets. Nothing is rendered or played.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static int frameCount { get; internal set; }
	}

	public static class Input
	{
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static bool reset;

		/// <summary>What the host set for the axis; 0 when unset or after ResetInputAxes in this frame.</summary>
		public static float GetAxis(string axisName) => !reset && axes.TryGetValue(axisName, out float v) ? v : 0;

		public static void ResetInputAxes() => reset = true;

		/// <summary>In pixels from the bottom left, set by the host.</summary>
		public static Vector3 mousePosition { get; set; }
	}

	public static class Screen
	{
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 1024;
	}

	public class Texture : Object
	{
		public Texture(string name) { this.name = name; }
	}

	public class GUISkin : Object { }

	public class GUIStyle
	{
		public string name;
		public static implicit operator GUIStyle(string styleName) => new GUIStyle { name = styleName };
	}

	public enum EventType { MouseUp = 1, Repaint = 7, Layout = 8 }

	/// <summary>The GUI event that the current OnGUI call handles: each frame Layout, MouseUp on a click, then Repaint.</summary>
	public class Event
	{
		public static Event current { get; internal set; }
		public EventType type { get; internal set; }
	}

	public static class GUI
	{
		public static GUISkin skin { get; set; }

		public static void Label(Rect position, string text, GUIStyle style) => Draw("label", position, text);

		public static bool Button(Rect position, string text, GUIStyle style) => Draw("button", position, text);

		public static bool Button(Rect position, Texture image) => Draw("button", position, image ? image.name : "");

		/// <summary>Recorded on Repaint; true on the MouseUp event when the host clicked inside the rect.</summary>
		static bool Draw(string kind, Rect position, string text)
		{
			if (Event.current.type == EventType.Repaint) Engine.drawn.Add((kind, position, text));
			return Event.current.type == EventType.MouseUp && Engine.click is Vector3 p && position.Contains(p);
		}
	}

	public class GUIText : Behaviour
	{
		public string text { get; set; } = "";
	}

	public class Camera : Behaviour
	{
		public float fieldOfView { get; set; } = 60;

		/// <summary>The enabled camera on the object tagged MainCamera.</summary>
		public static Camera main => GameObject.FindWithTag("MainCamera")?.GetComponent<Camera>();

		/// <summary>A ray from the camera through a screen point (pixels from the bottom left).</summary>
		public Ray ScreenPointToRay(Vector3 pos)
		{
			float t = (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2);
			float aspect = (float)Screen.width / Screen.height;
			Vector3 local = new Vector3((2 * pos.x / Screen.width - 1) * t * aspect, (2 * pos.y / Screen.height - 1) * t, 1);
			return new Ray(transform.position, transform.rotation * local);
		}
	}

	public class Animation : Behaviour
	{
		string playing;
		public bool Play(string animation) { playing = animation; return true; }
		public bool IsPlaying(string name) => playing == name;
	}

	public struct AnimatorStateInfo
	{
		internal string state;
		public bool IsName(string name) => state == name;
	}

	public class Animator : Behaviour
	{
		string state;
		public void Play(string stateName) => state = stateName;
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new AnimatorStateInfo { state = state };
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }
		/// <summary>Not in Unity: how many times Play was called, for the host.</summary>
		public int playCount { get; private set; }
		public void Play() { isPlaying = true; playCount++; }
	}

	public class SkinnedMeshRenderer : Component
	{
		public bool enabled { get; set; } = true;
	}

	public static class Debug
	{
		public static void Log(object message) => Engine.log.Add(message?.ToString() ?? "Null");

		public static void LogException(Exception exception) => Engine.log.Add(exception.GetType().Name + ": " + exception.Message + " " + exception.StackTrace?.Split('\n')[0].Trim());

		/// <summary>Draws nothing: there is no renderer.</summary>
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
	}

	public static class Application
	{
		/// <summary>The host loads the level at the end of the frame; static fields stay.</summary>
		public static void LoadLevel(int index) => Engine.LoadLevel(index);
	}
}
