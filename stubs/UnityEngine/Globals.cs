// Stand-in for Unity's global services: application and level loading, time, input, screen, device,
// quality, player prefs, immediate-mode GUI and coroutine yields. The host sets and reads their state.
// Written from the game's callers and shared/DESIGN.md, not from Unity's source.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal bool done;
		object wait;
		int frame;
		float until;

		internal void Advance()
		{
			try
			{
				if (!routine.MoveNext()) { done = true; return; }
			}
			catch (Exception e) { Engine.Report(e); done = true; return; }
			wait = routine.Current;
			frame = Engine.frame;
			WaitForSeconds w = wait as WaitForSeconds;
			if (w != null) until = Time.time + w.seconds;
		}

		/// <summary>Whether it may go on this frame; a coroutine whose owner is gone ends.</summary>
		internal bool Ready()
		{
			if (!owner) { done = true; return false; }
			if (Engine.frame <= frame) return false;
			if (wait is WaitForSeconds) return Time.time >= until;
			if (wait is Coroutine) return ((Coroutine)wait).done;
			if (wait is AsyncOperation) return ((AsyncOperation)wait).isDone;
			return true;
		}
	}

	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; internal set; }
		public float progress { get; internal set; }
	}

	public sealed class Application
	{
		public static string loadedLevelName { get; internal set; }
		/// <summary>Host API: Quit was called; the last URL opened.</summary>
		public static bool quitCalled;
		public static string openedURL;

		public static void LoadLevel(string name) { Engine.pendingLevel = name; }
		public static AsyncOperation LoadLevelAsync(string levelName)
		{
			Engine.pendingLevel = levelName;
			return Engine.pendingLoad = new AsyncOperation();
		}
		public static void OpenURL(string url) { openedURL = url; }
		public static void Quit() { quitCalled = true; }
		internal static void Reset() { loadedLevelName = ""; quitCalled = false; openedURL = null; }
	}

	public sealed class Time
	{
		public static float deltaTime { get; private set; }
		public static float time { get; private set; }
		public static float realtimeSinceStartup { get; private set; }
		public static float timeScale = 1;

		internal static void Advance(float realDelta)
		{
			realtimeSinceStartup += realDelta;
			deltaTime = realDelta * timeScale;
			time += deltaTime;
		}
		internal static void Reset() { deltaTime = time = realtimeSinceStartup = 0; timeScale = 1; }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { Escape = 27 }

	public struct Touch
	{
		/// <summary>Host API: a finger at a screen position (pixels, y up) in a phase.</summary>
		public Touch(TouchPhase phase, Vector2 position) { this.phase = phase; this.position = position; }
		public TouchPhase phase { get; }
		public Vector2 position { get; }
	}

	public sealed class Input
	{
		static readonly List<Touch> fingers = new List<Touch>();
		static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		static bool mouseDown;

		public static Vector3 acceleration { get; set; }
		public static Vector3 mousePosition { get; set; }
		public static Touch[] touches { get { return fingers.ToArray(); } }
		public static int touchCount { get { return fingers.Count; } }
		public static Touch GetTouch(int index) { return fingers[index]; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
		public static bool GetKey(KeyCode key) { return keys.Contains(key); }
		public static float GetAxis(string axisName) { float v; return axes.TryGetValue(axisName, out v) ? v : 0; }

		/// <summary>Host API: a tap at a screen point (pixels, y up) for the next frame: a mouse press
		/// and a Began touch there.</summary>
		public static void Tap(Vector2 position)
		{
			mousePosition = position;
			mouseDown = true;
			fingers.Add(new Touch(TouchPhase.Began, position));
		}
		/// <summary>Host API: a finger held still at a point until ReleaseTouches.</summary>
		public static void Hold(Vector2 position) { fingers.Add(new Touch(TouchPhase.Stationary, position)); }
		public static void ReleaseTouches() { fingers.Clear(); }
		public static void SetKey(KeyCode key, bool down) { if (down) keys.Add(key); else keys.Remove(key); }
		public static void SetAxis(string axisName, float value) { axes[axisName] = value; }

		internal static void EndFrame()
		{
			mouseDown = false;
			fingers.RemoveAll(t => t.phase == TouchPhase.Began);
		}
		internal static void Reset()
		{
			fingers.Clear(); keys.Clear(); axes.Clear(); mouseDown = false;
			acceleration = Vector3.zero; mousePosition = Vector3.zero;
		}
	}

	public sealed class Screen
	{
		public static int width { get; set; }
		public static int height { get; set; }
	}

	public enum iPhoneGeneration { iPhone4 = 8, iPodTouch4Gen = 9, iPad1Gen = 7, iPhone4S = 11, iPad2Gen = 10, iPad3Gen = 12, iPhone5 = 13, iPodTouch5Gen = 14, iPadMini1Gen = 15, iPad4Gen = 16 }

	public sealed class iPhoneSettings
	{
		public static iPhoneGeneration generation { get; set; }
	}

	public enum QualityLevel { Good = 3 }

	public sealed class QualitySettings : Object
	{
		public static int antiAliasing { get; set; }
		public static QualityLevel currentLevel { get; set; }
	}

	public sealed class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) { int v; return ints.TryGetValue(key, out v) ? v : 0; }
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static bool HasKey(string key) { return ints.ContainsKey(key); }
		public static void DeleteAll() { ints.Clear(); }
	}

	public enum ScaleMode { ScaleToFit = 2 }

	public class GUI
	{
		/// <summary>Host API: one thing the last OnGUI pass drew.</summary>
		public class Drawn
		{
			public string kind, text;
			public Rect rect;
			public Texture texture;
		}
		/// <summary>Host API: what the last OnGUI pass drew, in order.</summary>
		public static readonly List<Drawn> drawn = new List<Drawn>();
		public static GUISkin skin { get; set; }

		public static void Label(Rect position, string text) { drawn.Add(new Drawn { kind = "Label", rect = position, text = text }); }
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect)
		{
			drawn.Add(new Drawn { kind = "DrawTexture", rect = position, texture = image });
		}
		/// <summary>True in the frame whose mouse press falls in the rect (GUI y runs down from the top).</summary>
		public static bool Button(Rect position, string text)
		{
			drawn.Add(new Drawn { kind = "Button", rect = position, text = text });
			Vector3 m = Input.mousePosition;
			return Input.GetMouseButtonDown(0) && position.Contains(new Vector2(m.x, Screen.height - m.y));
		}
		internal static void Reset() { drawn.Clear(); }
	}
}
