using System;
using UnityEngine;
using Xunit;

/// <summary>A flight scene as a level holds it: the level, the rotor arrow, the view, pause,
/// engine and hover buttons, flat ground with its top at y 0, the helicopter (a 2 x 1 x 2 box,
/// mass 2000) with its gear box below it, and the dashboard that casts the ground ray
/// (ground distance = height - 1).</summary>
public abstract class HelicopterTest : GameTest
{
	protected helicopter_script heli;
	protected GameObject gearBox;
	protected Flir_script view;
	protected Pause_script pause;
	protected Hover hover;
	protected engine_button engine;

	/// <summary>Loads the scene; for a turning rotor the engine is started as a player would and
	/// spools the rotor up to the given speed while the helicopter is held in place. Then runs two
	/// frames without a physics step so every script starts from this scene's state (the first
	/// takes up a pedal nudge left in the static tailRotorDirection).</summary>
	protected void Load(string scene, float height, float rotor, Action more = null)
	{
		Engine.LoadScene(scene, () =>
		{
			new GameObject("Level").AddComponent<Level>();
			Button<GUI_rotor>(0.9f, 0.6f);
			view = Button<Flir_script>(0.1f, 0.9f);
			pause = Button<Pause_script>(0.5f, 0.9f);
			engine = Button<engine_button>(0.1f, 0.1f);
			hover = Button<Hover>(0.3f, 0.1f);
			hover.hoverOff = new Texture2D();
			hover.hoverOn = new Texture2D();
			GameObject ground = new GameObject("ground");
			ground.transform.position = new Vector3(0, -1, 0);
			ground.AddComponent<Collider>().size = new Vector3(2000, 2, 2000);
			GameObject h = new GameObject("helicopter");
			h.transform.position = new Vector3(0, height, 0);
			h.AddComponent<Rigidbody>().mass = 2000;
			h.AddComponent<Collider>().size = new Vector3(2, 1, 2);
			h.AddComponent<AudioSource>();
			h.AddComponent<MeshFilter>().mesh = new Mesh();
			h.AddComponent<Renderer>();
			heli = h.AddComponent<helicopter_script>();
			heli.main_Rotor_Up_model = new GameObject("rotor up");
			heli.main_Rotor_Down_model = new GameObject("rotor down");
			heli.explosion_Prefab = Prefab("explosion");
			heli.low_Vrak_explosion = Prefab("wreck explosion");
			heli.gearSmoke_prefab = Prefab("gear smoke");
			heli.highVrakMesh = Prefab("wreck").AddComponent<MeshFilter>();
			heli.highVrakMesh.mesh = new Mesh();
			heli.high_Vrak_Mat = new Material();
			gearBox = new GameObject("gear");
			gearBox.transform.parent = h.transform;
			gearBox.transform.localPosition = new Vector3(0, -0.6f, 0);
			gearBox.AddComponent<Collider>().size = new Vector3(2, 0.5f, 2);
			gearBox.AddComponent<Gear_touch>();
			gearBox.AddComponent<Gear_collision>();
			Dashboard_Gauges_Script gauges = new GameObject("dashboard").AddComponent<Dashboard_Gauges_Script>();
			gauges.player_gameobject = h;
			gauges.bingo_prefab = Prefab("bingo");
			if (more != null) more();
		});
		if (rotor > 0)
		{
			bool kinematic = heli.rigidbody.isKinematic;
			heli.rigidbody.isKinematic = true;
			Tap(engine);
			while (helicopter_script.rotor_Velocity < rotor) Engine.Step(0.02f);
			heli.rigidbody.isKinematic = kinematic;
		}
		Engine.Step(0);
		Engine.Step(0);
	}

	protected static float Signed(float angle) { return angle > 180 ? angle - 360 : angle; }
}

/// <summary>Job 3: device tilt steers the helicopter through rotor lift and torque; the tail
/// rotor holds the heading; constraints follow the flight mode.</summary>
public class FlightControlTests : HelicopterTest
{
	[Fact]
	public void TiltForwardClimbsPitchesNoseDownAndMovesForward()
	{
		Input.acceleration = new Vector3(0, 0, -1);
		Load("Level7", 10, 1);
		Input.acceleration = new Vector3(0, 0.5f, -0.866f);
		Engine.Run(0.2f);
		Transform t = heli.transform;
		Assert.True(t.position.y > 10);
		Assert.InRange(t.eulerAngles.x, 5, 45);
		Assert.True(heli.rigidbody.velocity.z > 0);
		Assert.Equal(0, Signed(t.eulerAngles.y), 1);
	}

	[Theory]
	[InlineData(0f, 0, 0)]
	[InlineData(0.5f, 0, 1)]
	[InlineData(0f, 1, 1)]
	[InlineData(0f, 2, -1)]
	public void TailRotorHoldsTheHeadingUntilRollOrPedalTurnsIt(float roll, int pedal, int turn)
	{
		Input.acceleration = new Vector3(0, 0, -1);
		Load("Level7", 10, 1);
		Input.acceleration = new Vector3(roll, 0, -1).normalized;
		helicopter_script.tailRotorDirection = pedal;
		Engine.Step(0);
		Engine.Run(0.2f);
		float yaw = Signed(heli.transform.eulerAngles.y);
		if (turn == 0) Assert.Equal(0, yaw, 1);
		else Assert.True(yaw * turn > 0.5f, "yaw " + yaw);
	}

	/// <summary>Past 20 degrees the extra push follows the nose: down moves forward, up moves back
	/// just as fast.</summary>
	[Fact]
	public void SteepTiltPushesTowardTheLowerSide()
	{
		float[] speed = new float[2];
		for (int i = 0; i < 2; i++)
		{
			Input.acceleration = new Vector3(0, 0, -1);
			Load("Level7", 10, 1);
			heli.transform.rotation = Quaternion.Euler(i == 0 ? 30 : -30, 0, 0);
			Engine.Run(0.1f);
			speed[i] = heli.rigidbody.velocity.z;
		}
		Assert.True(speed[0] > 0);
		Assert.Equal(-speed[0], speed[1], 3);
	}

	[Theory]
	[InlineData("flying", RigidbodyConstraints.None)]
	[InlineData("parked", RigidbodyConstraints.FreezeRotationY)]
	[InlineData("hover", RigidbodyConstraints.FreezePositionY)]
	[InlineData("FLIR", RigidbodyConstraints.FreezePositionY)]
	public void ConstraintsFollowTheFlightMode(string mode, RigidbodyConstraints constraints)
	{
		bool parked = mode == "parked";
		Load("Level7", parked ? 1.5f : 10, parked ? 0 : 1);
		heli.rigidbody.useGravity = !parked;
		if (mode == "hover") Tap(hover);
		if (mode == "FLIR") { Tap(view); Tap(view); }
		Engine.Step(0.02f);
		Assert.Equal(constraints, heli.rigidbody.constraints);
	}

	[Fact]
	public void CalibrateTakesTheTiltHeldNowAsLevel()
	{
		Vector3 held = new Vector3(0.3f, 0.5f, -0.81f).normalized;
		Input.acceleration = held;
		Load("Level7", 10, 1);
		Engine.Run(0.2f);
		Assert.Equal(0, Signed(heli.transform.eulerAngles.x), 1);
		Assert.Equal(0, heli.transform.position.z, 2);

		Input.acceleration = new Vector3(0, 0, -1);
		helicopter_script.calibratePressed = true;
		Engine.Run(0.04f);
		Assert.False(helicopter_script.calibratePressed);
		Assert.Equal(0, Vector3.Distance(heli.restPosition, helicopter_script.accelerator), 3);
	}
}

/// <summary>Job 4: a hard impact wrecks the helicopter; softer ones only sound.</summary>
public class CrashTests : HelicopterTest
{
	AudioSource hard, gearSound;

	/// <summary>The gear box 0.01 above the ground, falling at speed: it lands in the first frame.</summary>
	void Drop(float speed, float rotor = 0)
	{
		Load("Level7", 0.86f, rotor, () =>
		{
			Landing_hard landing = heli.gameObject.AddComponent<Landing_hard>();
			landing.sound_Land_Hard = hard = new GameObject("land hard").AddComponent<AudioSource>();
			landing.sound_Land_Hard_Gear = gearSound = new GameObject("land hard gear").AddComponent<AudioSource>();
			Button<GUI_GameOver>(0.5f, 0.5f);
		});
		heli.rigidbody.velocity = new Vector3(0, -speed, 0);
		Engine.Step(0.02f);
	}

	[Fact]
	public void HardVerticalImpactLeavesAWreckAndWindsTheRotorDown()
	{
		Drop(10, 0.5f);
		Assert.Same(heli.highVrakMesh.mesh, heli.GetComponent<MeshFilter>().mesh);
		Assert.Same(heli.high_Vrak_Mat, heli.renderer.material);
		Assert.NotNull(GameObject.Find("explosion(Clone)"));
		Assert.True(engine_button.engineOff);
		Assert.True(helicopter_script.crashedHelicopter);
		Engine.Step(0.02f);
		Assert.NotNull(GameObject.Find("wreck explosion(Clone)"));
		Engine.Run(1);
		Assert.False(engine_button.starting);
		Assert.True(engine_button.rotationTurningOff);
		Assert.InRange(helicopter_script.rotor_Velocity, 0.35f, 0.45f);
		Engine.Run(4);
		Assert.Equal(0f, helicopter_script.rotor_Velocity);
		Assert.False(engine_button.rotationTurningOff);
	}

	[Theory]
	[InlineData(4.5f, false, true)]
	[InlineData(3f, true, false)]
	[InlineData(0.5f, false, false)]
	public void SofterImpactsOnlySound(float speed, bool hardSound, bool gearSoundPlays)
	{
		Drop(speed);
		Assert.False(helicopter_script.crashedHelicopter);
		Assert.Null(GameObject.Find("explosion(Clone)"));
		Assert.Equal(hardSound, hard.isPlaying);
		Assert.Equal(gearSoundPlays, gearSound.isPlaying);
	}

	[Theory]
	[InlineData(10f, true)]
	[InlineData(1.5f, false)]
	public void FrontImpactWrecksOnlyAboveTheGround(float height, bool crashes)
	{
		GameObject wall = null;
		Load("Level7", height, 0, () =>
		{
			wall = new GameObject("wall");
			wall.AddComponent<Collider>().size = new Vector3(10, 0.8f, 1);
		});
		heli.rigidbody.useGravity = false;
		wall.transform.position = heli.transform.position + new Vector3(0, 0, 1.6f);
		heli.rigidbody.velocity = new Vector3(0, 0, 10);
		Engine.Run(0.06f);
		Assert.Equal(crashes, helicopter_script.crashedHelicopter);
		Assert.Equal(crashes, GameObject.Find("explosion(Clone)") != null);
	}
}

/// <summary>Job 6: the hover button holds the altitude while the rotor turns fast enough.</summary>
public class HoverHoldTests : HelicopterTest
{
	[Fact]
	public void TapHoldsTheAltitude()
	{
		Load("Level7", 10, 1);
		Tap(hover);
		Assert.True(Hover.hoverIsOn);
		Engine.Run(1);
		Assert.Same(hover.hoverOn, hover.guiTexture.texture);
		Assert.Equal(10, heli.transform.position.y, 2);
	}

	[Theory]
	[InlineData(0.3f, 10f)]
	[InlineData(0.4f, 10f)]
	[InlineData(1f, 1.5f)]
	public void TapIsRefusedWithASlowRotorOrNearTheGround(float rotor, float height)
	{
		Load("Level7", height, rotor);
		heli.rigidbody.useGravity = false;
		Tap(hover);
		Assert.False(Hover.hoverIsOn);
		Assert.Equal(1, hover.audio.plays);
	}

	[Theory]
	[InlineData("rotor drop")]
	[InlineData("crash")]
	[InlineData("tap")]
	public void HoverGoesOff(string cause)
	{
		Load("Level7", 10, 1);
		Tap(hover);
		if (cause == "rotor drop")
		{
			Tap(engine);
			Engine.Run(5.6f);
		}
		if (cause == "crash") helicopter_script.crashedHelicopter = true;
		if (cause == "tap") Tap(hover);
		Engine.Step(0.02f);
		Assert.False(Hover.hoverIsOn);
	}

	[Fact]
	public void FlirHidesTheButtonAndKeepsHover()
	{
		Load("Level7", 10, 1);
		Tap(hover);
		Tap(view);
		Tap(view);
		Tap(hover);
		Assert.False(hover.guiTexture.enabled);
		Assert.True(Hover.hoverIsOn);
	}
}
