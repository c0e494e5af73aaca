using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty engine: the game is all statics.</summary>
public abstract class GameTest : IDisposable
{
	static readonly Dictionary<FieldInfo, object> launch = new Dictionary<FieldInfo, object>();

	/// <summary>Every test starts as a fresh launch: the engine is reset and the game's statics
	/// hold the values they had before the first test, as a scene of an earlier test would have
	/// left them otherwise.</summary>
	protected GameTest()
	{
		Engine.Reset();
		if (launch.Count == 0)
			foreach (Type t in typeof(Level).Assembly.GetTypes())
				foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
					if (!f.IsLiteral && !f.IsInitOnly) launch[f] = f.GetValue(null);
		foreach (KeyValuePair<FieldInfo, object> field in launch) field.Key.SetValue(null, field.Value);
	}

	/// <summary>No script message may have thrown.</summary>
	public void Dispose() { Assert.Empty(Engine.errors); }

	/// <summary>A GUITexture button with its click sound and script T, centred at a screen point
	/// given as a fraction of the screen, as a scene holds it.</summary>
	protected static T Button<T>(float x, float y) where T : MonoBehaviour, new()
	{
		GameObject go = new GameObject(typeof(T).Name);
		go.transform.position = new Vector3(x, y, 0);
		go.AddComponent<GUITexture>().pixelInset = new Rect(-20, -20, 40, 40);
		go.AddComponent<AudioSource>();
		return go.AddComponent<T>();
	}

	/// <summary>A blank prefab placeholder where the scene would hold art.</summary>
	protected static GameObject Prefab(string name) { return Engine.Prefab(new GameObject(name)); }

	static Vector2 Centre(Component button)
	{
		Rect inset = button.guiTexture.pixelInset;
		Vector3 p = button.transform.position;
		return new Vector2(p.x * Screen.width + inset.x + inset.width / 2, p.y * Screen.height + inset.y + inset.height / 2);
	}

	/// <summary>A tap on the centre of a button, then one frame.</summary>
	protected static void Tap(Component button)
	{
		Input.Tap(Centre(button));
		Engine.Step(0.02f);
	}

	/// <summary>A finger held still on the centre of a button for one frame, then lifted.</summary>
	protected static void Hold(Component button)
	{
		Input.Hold(Centre(button));
		Engine.Step(0.02f);
		Input.ReleaseTouches();
	}
}
