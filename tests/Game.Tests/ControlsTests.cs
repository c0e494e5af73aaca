/*
 * Drives the arcade and simulator helicopter controls and the landing gear through the stub
 * engine, then checks the game's static state after each input. Each test builds its scene in the
 * callback given to Engine.LoadScene or Load, which fills the fields that the test then taps and
 * holds. Engine.Step and Engine.Run advance time so that scripts can react to an input before the
 * asserts read it. Several checks read or set statics such as rotor_Velocity, tailRotorDirection,
 * Fuel.emptyFuel and Landing_collider.onTrain, so the outcome depends on the state each test
 * loads.
 */
using UnityEngine;
using Xunit;

/// <summary>Job 5: the arcade rotor arrows step the rotor speed; the pedals steer the tail.</summary>
public class ArcadeRotorAndPedalsTests : GameTest
{
	GUI_rotor up;
	GUI_rotor_negative down;
	GUI_tail_rotor right;
	GUI_tail_rotor_negative left;
	Pause_script pause;
	Flir_script view;
	GUI_rotor_bar bar;

	/// <summary>
	/// Builds a scene with every button these tests touch plus a helicopter with the arcade script
	/// and fuel, so one helper serves both Level7 and Level7_arcade, and then takes one 0.02 s step
	/// so the scripts have run once before the first tap.
	/// </summary>
	void Load(string scene)
	{
		Engine.LoadScene(scene, () =>
		{
			new GameObject("Level").AddComponent<Level>();
			up = Button<GUI_rotor>(0.9f, 0.6f);
			down = Button<GUI_rotor_negative>(0.9f, 0.4f);
			right = Button<GUI_tail_rotor>(0.8f, 0.1f);
			left = Button<GUI_tail_rotor_negative>(0.6f, 0.1f);
			pause = Button<Pause_script>(0.5f, 0.9f);
			view = Button<Flir_script>(0.1f, 0.9f);
			bar = Button<GUI_rotor_bar>(0.95f, 0.3f);
			GameObject h = new GameObject("helicopter");
			h.AddComponent<arcade_helicopter_script>();
			h.AddComponent<Fuel>();
		});
		Engine.Step(0.02f);
	}

	[Fact]
	public void ArrowsStepTheRotorAndPedalsSetTheTail()
	{
		// The asserts require each up tap to add 0.05, so three taps give 0.15 and one down tap
		// gives 0.10; the last argument compares to four decimal places to absorb float rounding.
		Load("Level7_arcade");
		Tap(up);
		Tap(up);
		Tap(up);
		Assert.Equal(0.15f, arcade_helicopter_script.rotor_Velocity, 4);
		Tap(down);
		Assert.Equal(0.10f, arcade_helicopter_script.rotor_Velocity, 4);
		// A held right pedal must give tail direction 1 and a held left pedal direction 2.
		Hold(right);
		Assert.Equal(1, helicopter_script.tailRotorDirection);
		Hold(left);
		Assert.Equal(2, helicopter_script.tailRotorDirection);
	}

	[Fact]
	public void DownBelowATenthWindsTheRotorToZero()
	{
		Load("Level7_arcade");
		// Up then down leaves 0.05, which is below a tenth; the asserts then require the rotor to
		// halve to 0.025 within about 1.1 s and reach zero after another 1.1 s, and a further down
		// tap must not push it below zero.
		Tap(up);
		Tap(down);
		Assert.Equal(0.05f, arcade_helicopter_script.rotor_Velocity, 4);
		Engine.Run(1.1f);
		Assert.Equal(0.025f, arcade_helicopter_script.rotor_Velocity);
		Engine.Run(1.1f);
		Assert.Equal(0f, arcade_helicopter_script.rotor_Velocity);
		Tap(down);
		Assert.Equal(0f, arcade_helicopter_script.rotor_Velocity);
	}

	[Theory]
	[InlineData("paused")]
	[InlineData("empty tank")]
	public void UpArrowIsRefused(string why)
	{
		Load("Level7_arcade");
		// Both causes must leave the rotor at the zero it had after loading, so a tap that gets
		// through would show up as 0.05.
		if (why == "paused") Tap(pause);
		if (why == "empty tank") Fuel.emptyFuel = true;
		Tap(up);
		Assert.Equal(0f, arcade_helicopter_script.rotor_Velocity);
	}

	[Fact]
	public void PauseHidesTheDownArrowAndPedals()
	{
		Load("Level7_arcade");
		Tap(pause);
		// The extra step lets the scripts hide their textures before the asserts read them.
		Engine.Step(0.02f);
		Assert.False(down.guiTexture.enabled);
		Assert.False(right.guiTexture.enabled);
		Assert.False(left.guiTexture.enabled);
		// Resetting the direction first means a value of 0 after the hold proves that the pedal
		// was ignored while paused.
		helicopter_script.tailRotorDirection = 0;
		Hold(right);
		Assert.Equal(0, helicopter_script.tailRotorDirection);
	}

	[Fact]
	public void FlirHidesTheRotorBarAndPedals()
	{
		Load("Level7_arcade");
		Assert.True(bar.guiTexture.enabled);
		// The view button is tapped twice before the rotor bar and pedals must be hidden.
		Tap(view);
		Tap(view);
		Engine.Step(0.02f);
		Assert.False(bar.guiTexture.enabled);
		Assert.False(right.guiTexture.enabled);
		Assert.False(left.guiTexture.enabled);
	}

	[Fact]
	public void SimLevelHidesTheArrows()
	{
		// In the simulator level the arrows must be hidden while the pedals stay visible.
		Load("Level7");
		Assert.False(up.guiTexture.enabled);
		Assert.False(down.guiTexture.enabled);
		Assert.True(right.guiTexture.enabled);
	}

	[Fact]
	public void BothPedalsEndTheTutorialPedalsStep()
	{
		// The tutorial flag and the forced pedals note put the tutorial at its pedals step, so
		// holding both pedals must remove the NOTE_pedals object within about 1.1 s, raise the
		// views note, and show its texture after another 1.1 s.
		PlayerPrefs.SetInt("tutorial", 1);
		NOTE_views views = null;
		Engine.LoadScene("Nevada1", () =>
		{
			new GameObject("Level").AddComponent<Level>();
			Button<GUI_rotor>(0.9f, 0.6f);
			right = Button<GUI_tail_rotor>(0.8f, 0.1f);
			left = Button<GUI_tail_rotor_negative>(0.6f, 0.1f);
			Button<Pause_script>(0.5f, 0.9f);
			Button<Flir_script>(0.1f, 0.9f);
			Button<engine_button>(0.1f, 0.1f);
			Button<NOTE_engOn>(0.5f, 0.5f);
			Button<NOTE_pedals>(0.5f, 0.5f);
			views = Button<NOTE_views>(0.5f, 0.5f);
			GameObject ground = new GameObject("ground");
			// A ground box 2 units tall centred at y -1 has its top at y 0, well below the
			// kinematic helicopter at y 20.
			ground.transform.position = new Vector3(0, -1, 0);
			ground.AddComponent<Collider>().size = new Vector3(2000, 2, 2000);
			GameObject h = new GameObject("helicopter");
			h.transform.position = new Vector3(0, 20, 0);
			h.AddComponent<Rigidbody>().isKinematic = true;
			Dashboard_Gauges_Script gauges = new GameObject("dashboard").AddComponent<Dashboard_Gauges_Script>();
			gauges.player_gameobject = h;
			gauges.bingo_prefab = Prefab("bingo");
		});
		Engine.Step(0.02f);
		NOTE_pedals.showPedalsNote = true;
		Hold(right);
		Hold(left);
		Engine.Run(1.1f);
		Assert.Null(GameObject.Find("NOTE_pedals"));
		Assert.True(NOTE_views.showViewsNote);
		Engine.Run(1.1f);
		Assert.True(views.guiTexture.enabled);
	}
}

/// <summary>Job 7: the gear button raises and lowers the gear in the air; touchdowns bump it;
/// the landing collider tells a landing on the train.</summary>
public class LandingGearTests : HelicopterTest
{
	gear button;
	Animation gearAnimation;
	gear_animation animator;

	/// <summary>
	/// Gravity is turned off after loading so the helicopter stays at the height it was given while
	/// the gear is tested.
	/// </summary>
	void LoadGear(float height)
	{
		Load("Level7", height, 0, () =>
		{
			button = Button<gear>(0.7f, 0.1f);
			button.gearOn = new Texture2D();
			button.gearOff = new Texture2D();
			gearAnimation = gearBox.AddComponent<Animation>();
			animator = gearBox.AddComponent<gear_animation>();
			animator.sound_GearUp = gearBox.AddComponent<AudioSource>();
			animator.sound_GearDown = gearBox.AddComponent<AudioSource>();
		});
		heli.rigidbody.useGravity = false;
	}

	[Fact]
	public void TapInTheAirRaisesThenLowersTheGear()
	{
		LoadGear(10);
		Assert.Same(button.gearOn, button.guiTexture.texture);
		Tap(button);
		Engine.Step(0.02f);
		Assert.False(gear.gearIsOn);
		Assert.Equal("zasunuti", gearAnimation.playing);
		Assert.True(animator.sound_GearUp.isPlaying);
		Assert.Same(button.gearOff, button.guiTexture.texture);
		Tap(button);
		Engine.Step(0.02f);
		Assert.True(gear.gearIsOn);
		Assert.Equal("vysunuti", gearAnimation.playing);
		Assert.True(animator.sound_GearDown.isPlaying);
	}

	[Fact]
	public void TapNearTheGroundOnlyClicks()
	{
		// At 1.05 the tap must leave the gear down, play the wheel_forward animation and sound the
		// button once.
		LoadGear(1.05f);
		Tap(button);
		Engine.Step(0.02f);
		Assert.True(gear.gearIsOn);
		Assert.Equal("wheel_forward", gearAnimation.playing);
		Assert.Equal(1, button.audio.plays);
	}

	[Fact]
	public void TouchdownBumpsTheGear()
	{
		LoadGear(0.86f);
		// With gravity off, one 0.02 s step at 1 unit per second takes the helicopter from 0.86 to
		// 0.84, which must count as a touchdown; about half a second later the gear must play
		// goup.
		heli.rigidbody.velocity = new Vector3(0, -1, 0);
		Engine.Step(0.02f);
		Assert.True(Gear_touch.gearTouch);
		Assert.Equal("godown", gearAnimation.playing);
		Engine.Run(0.52f);
		Assert.Equal("goup", gearAnimation.playing);
	}

	[Theory]
	[InlineData(0f, true)]
	[InlineData(0.5f, false)]
	public void LandingOnTheTrainNeedsTheRotorStopped(float rotor, bool landed)
	{
		GameObject train = null;
		Load("Level7", 10, rotor, () =>
		{
			heli.gameObject.AddComponent<Landing_collider>();
			train = new GameObject("Collider3");
			// A trigger box 2 units tall centred at y 9 spans y 8 to 10, so its top face meets the
			// kinematic helicopter loaded at height 10.
			train.transform.position = new Vector3(0, 9, 0);
			Collider c = train.AddComponent<Collider>();
			c.size = new Vector3(4, 2, 4);
			c.isTrigger = true;
		});
		heli.rigidbody.isKinematic = true;
		Engine.Run(0.04f);
		Assert.True(Landing_collider.onTrain);
		// Resting on the train must always set onTrain, while a landing must count only with the
		// rotor at zero.
		Assert.Equal(landed, Landing_collider.landedOnTrain);
		GUI_turnoff_engine.landed = true;
		// Moving the train to y 100 ends the overlap, so the next step must clear both train flags
		// and the engine's landed flag.
		train.transform.position = new Vector3(0, 100, 0);
		Engine.Step(0.02f);
		Assert.False(Landing_collider.onTrain);
		Assert.False(Landing_collider.landedOnTrain);
		Assert.False(GUI_turnoff_engine.landed);
	}
}
