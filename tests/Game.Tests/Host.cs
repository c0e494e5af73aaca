using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty engine: the game is all statics.</summary>
public abstract class GameTest : IDisposable
{
	protected GameTest() { Engine.Reset(); }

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

	/// <summary>A tap on the centre of a button, then one frame.</summary>
	protected static void Tap(Component button)
	{
		Rect inset = button.guiTexture.pixelInset;
		Vector3 p = button.transform.position;
		Input.Tap(new Vector2(p.x * Screen.width + inset.x + inset.width / 2, p.y * Screen.height + inset.y + inset.height / 2));
		Engine.Step(0.02f);
	}
}
