// Stand-in for Unity's built-in components and assets (audio, animation, camera, GUI textures,
// renderers, particles, lights). They keep their last state for the host to read and draw nothing.
// Written from the game's callers and shared/DESIGN.md, not from Unity's source.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object { }
	public sealed class Texture2D : Texture { }
	public sealed class AudioClip : Object { }
	public sealed class Mesh : Object { }
	public class ScriptableObject : Object { }
	public sealed class GUISkin : ScriptableObject { }
	public class TrackedReference { }

	public sealed class AudioSource : Behaviour
	{
		public float pitch = 1;
		public bool isPlaying { get; private set; }
		/// <summary>Host API: how many times Play was called.</summary>
		public int plays;
		public void Play() { isPlaying = true; plays++; }
		public void Stop() { isPlaying = false; }
	}

	public enum WrapMode { Once = 1, Loop = 2 }

	public sealed class AnimationState : TrackedReference
	{
		public int layer;
		public WrapMode wrapMode;
	}

	public sealed class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public WrapMode wrapMode;
		/// <summary>Host API: the clip last played or cross-faded, null once stopped.</summary>
		public string playing;
		public AnimationState this[string name]
		{
			get { AnimationState s; if (!states.TryGetValue(name, out s)) states[name] = s = new AnimationState(); return s; }
		}
		public bool Play(string animation) { playing = animation; return true; }
		public void CrossFade(string animation) { playing = animation; }
		public void Stop(string name) { if (playing == name) playing = null; }
		public void Stop() { playing = null; }
	}

	public sealed class Camera : Behaviour
	{
		public float orthographicSize = 100;
		internal float fieldOfView = 60;
		public float[] layerCullDistances = new float[32];
		/// <summary>Host API: the replacement shader last set, null after a reset.</summary>
		public Shader replacementShader;

		public static Camera main
		{
			get
			{
				foreach (GameObject go in Engine.scene)
					if (!go.destroyed && go.activeInHierarchy && go.tag == "MainCamera" && go.camera != null && go.camera.enabled) return go.camera;
				return null;
			}
		}
		public void SetReplacementShader(Shader shader, string replacementTag) { replacementShader = shader; }
		public void ResetReplacementShader() { replacementShader = null; }

		/// <summary>Perspective projection onto the screen in pixels, y up; z is the depth in front.</summary>
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float h = Mathf.Sin(fieldOfView * 0.5f * Mathf.Deg2Rad) / Mathf.Cos(fieldOfView * 0.5f * Mathf.Deg2Rad) * p.z;
			float w = h * Screen.width / Screen.height;
			return new Vector3((p.x / w + 1) * 0.5f * Screen.width, (p.y / h + 1) * 0.5f * Screen.height, p.z);
		}
	}

	public class GUIElement : Behaviour
	{
		public bool HitTest(Vector3 screenPosition) { return Area().Contains(screenPosition); }
		internal virtual Rect Area() { return new Rect(); }
	}

	public sealed class GUITexture : GUIElement
	{
		public Texture texture;
		public Rect pixelInset;
		/// <summary>The screen box it covers: position x/y times the screen plus the pixel inset, y up.</summary>
		internal override Rect Area()
		{
			Vector3 p = transform.position;
			return new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
		}
	}

	public sealed class Light : Behaviour { public float intensity = 1; }

	public class Material : Object
	{
		public Color color = Color.white;
		/// <summary>Host API: the offsets set per texture property.</summary>
		public readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
		public void SetTextureOffset(string propertyName, Vector2 offset) { offsets[propertyName] = offset; }
		public void SetTextureScale(string propertyName, Vector2 scale) { }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
	}

	public sealed class MeshFilter : Component { public Mesh mesh; }

	public class ParticleEmitter : Component { public bool emit; }

	public sealed class Shader : Object
	{
		/// <summary>Host API: the global colours and textures last set.</summary>
		public static readonly Dictionary<string, Color> globalColors = new Dictionary<string, Color>();
		public static readonly Dictionary<string, Texture> globalTextures = new Dictionary<string, Texture>();
		public static void SetGlobalColor(string propertyName, Color color) { globalColors[propertyName] = color; }
		public static void SetGlobalTexture(string propertyName, Texture tex) { globalTextures[propertyName] = tex; }
		internal static void Reset() { globalColors.Clear(); globalTextures.Clear(); }
	}
}
