/*
 * Checks how the engine button spools the rotor up and down, with the fast-rotor renderer and the
 * engine sound's pitch following helicopter_script.rotor_Velocity. Load builds the scene once per
 * test and steps one frame; taps on the button then flip the engine_button statics, and timed runs
 * check the rotor speed.
 */
using UnityEngine;
using Xunit;

/// <summary>Job 2: the engine button spools the rotor up and down; the rotor models and engine
/// sound follow it.</summary>
public class EngineStartTests : GameTest
{
	helicopter_script heli;
	engine_button button;
	GameObject fastRotor;

	void Load()
	{
		Engine.LoadScene("Level7", () =>
		{
			new GameObject("level").AddComponent<Level>();
			Button<GUI_rotor>(0.9f, 0.5f);
			button = Button<engine_button>(0.1f, 0.1f);
			GameObject h = new GameObject("helicopter");
			h.AddComponent<Rigidbody>().useGravity = false;
			h.AddComponent<AudioSource>();
			heli = h.AddComponent<helicopter_script>();
			heli.main_Rotor_Up_model = new GameObject("rotor up");
			heli.main_Rotor_Down_model = new GameObject("rotor down");
			fastRotor = new GameObject("vrtule fast");
			fastRotor.AddComponent<Renderer>();
			fastRotor.AddComponent<vrtule_fast>();
			GameObject dust = new GameObject("dust");
			dust.AddComponent<Kour_vrtule>().kour = dust.AddComponent<ParticleEmitter>();
		});
		Engine.Step(0.02f);
	}

	[Fact]
	public void TapSpoolsTheRotorUpThenDown()
	{
		Load();
		Assert.Equal(0f, helicopter_script.rotor_Velocity);
		Tap(button);
		Assert.False(engine_button.engineOff);
		Assert.True(engine_button.starting);
		Engine.Run(3);
		Assert.True(engine_button.starting);
		// About 3 s in, the rotor is near 0.3 and the sound pitch matches it; 11 s in, it reaches
		// full speed 1.
		Assert.InRange(helicopter_script.rotor_Velocity, 0.25f, 0.35f);
		Assert.True(fastRotor.renderer.enabled);
		Assert.Equal(helicopter_script.rotor_Velocity, heli.audio.pitch, 2);
		Engine.Run(8);
		Assert.False(engine_button.starting);
		Assert.Equal(1f, helicopter_script.rotor_Velocity);

		Tap(button);
		Assert.True(engine_button.engineOff);
		Assert.True(engine_button.rotationTurningOff);
		// Spooling down from 1 to 0 finishes within 11 s and hides the fast rotor.
		Engine.Run(11);
		Assert.False(engine_button.rotationTurningOff);
		Assert.Equal(0f, helicopter_script.rotor_Velocity);
		Assert.False(fastRotor.renderer.enabled);
	}

	[Fact]
	public void SpoolUpStopsOnEachTenth()
	{
		Load();
		Tap(button);
		bool sawPointFour = false;
		// With 0.03 s steps, the exact float compare against 0.4 passes only if the speed rests on
		// that tenth; the loop stops after 600 steps or when starting clears.
		for (int i = 0; i < 600 && engine_button.starting; i++)
		{
			Engine.Step(0.03f);
			sawPointFour |= helicopter_script.rotor_Velocity == 0.4f;
		}
		Assert.True(sawPointFour);
	}
}
