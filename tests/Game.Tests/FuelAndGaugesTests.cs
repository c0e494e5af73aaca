/*
 * Tests fuel burn and refuelling, the dashboard labels and the cockpit HUD, each on a
 * HelicopterTest scene with extra objects added through Load's callback. Fuel state is read
 * through statics such as Fuel.timerGui, Fuel.emptyFuel and Create_missile.helfire_number, and the
 * labels through the GUI draws recorded each frame. The helicopter is made kinematic after loading
 * so it stays where a test puts it; moving it into the trigger box at x 100 is what places it in
 * the refuel zone.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>Job 8: the rotor burns fuel; a dry tank winds it down; the refuel button in the
/// refuel zone fills the tank and the Hellfire rack.</summary>
public class FuelAndRefuelTests : HelicopterTest
{
	Fuel fuel;
	Refuel_button_script refuelButton;
	Renderer rackSlot;

	/// <summary>The helicopter carries the tank; the refuel zone is a trigger box at x 100.</summary>
	void LoadFuel(float rotor)
	{
		// The zone box is 20 wide and centred at x 100, so it spans x 90 to 110; the helicopter
		// starts at the origin, outside it.
		Load("Level7", 10, rotor, () =>
		{
			fuel = heli.gameObject.AddComponent<Fuel>();
			refuelButton = Button<Refuel_button_script>(0.7f, 0.3f);
			GameObject zone = new GameObject("refuel zone");
			zone.transform.position = new Vector3(100, 0, 0);
			Collider box = zone.AddComponent<Collider>();
			box.size = new Vector3(20, 20, 20);
			box.isTrigger = true;
			zone.AddComponent<Refuel_Script>().player = heli.gameObject;
			GameObject slot = new GameObject("hellfire slot");
			rackSlot = slot.AddComponent<Renderer>();
			slot.AddComponent<Hellfire_destroy>();
		});
		heli.rigidbody.isKinematic = true;
	}

	static string FuelLabel() { return CockpitGaugesTests.Labels().Find(l => l.StartsWith("FUEL")); }

	[Fact]
	public void DryTankWindsTheRotorDownAndTheRefuelButtonFillsIt()
	{
		LoadFuel(0);
		Create_missile.helfire_number = 0;
		Tap(engine);
		Engine.Run(10.5f);
		HashSet<string> times = new HashSet<string>();
		// Steps until the tank is empty, capped at 40000 steps of 0.02 s, and collects each
		// non-null remaining-time string.
		for (int i = 0; i < 40000 && !Fuel.emptyFuel; i++)
		{
			Engine.Step(0.02f);
			string left = fuel.TimeRemaining();
			if (left != null) times.Add(left);
		}
		// Every string is seconds as two digits with an optional minutes prefix, and at least one
		// began with 2:0.
		Assert.All(times, left => Assert.Matches(@"^(\d+:)?\d\d$", left));
		Assert.Contains(times, left => left.StartsWith("2:0"));
		Assert.Equal("FUEL: 0%", FuelLabel());
		// With a dry tank the full-speed rotor drops in steps: 0.5 after 1.1 s, 0.25 two seconds
		// later, then 0.1 a second after that.
		Engine.Run(1.1f);
		Assert.Equal(0.5f, helicopter_script.rotor_Velocity);
		Engine.Run(2);
		Assert.Equal(0.25f, helicopter_script.rotor_Velocity);
		Engine.Run(1);
		Assert.Equal(0.1f, helicopter_script.rotor_Velocity);

		Tap(engine);
		Engine.Run(1.5f);
		// Moved inside the zone at x 100; the empty rack keeps the slot hidden until the refuel
		// tap fills the tank to 100% and the rack to 16.
		heli.transform.position = new Vector3(100, 1, 0);
		Engine.Step(0.02f);
		Assert.False(rackSlot.enabled);
		Tap(refuelButton);
		Engine.Step(0.02f);
		Assert.Equal("FUEL: 100%", FuelLabel());
		Assert.False(Fuel.emptyFuel);
		Assert.Equal(16, Create_missile.helfire_number);
		Assert.True(rackSlot.enabled);

		// Take off from the zone: the tank then burns at the rotor's rate (0.35 to 0.45: 50 a second).
		Tap(engine);
		Engine.Run(3.5f);
		heli.transform.position = new Vector3(0, 10, 0);
		Engine.Step(0.02f);
		Assert.False(Fuel.refuel);
		float before = Fuel.timerGui;
		Engine.Run(1);
		Assert.InRange(before - Fuel.timerGui, 47, 53);
	}

	[Theory]
	[InlineData(0f, 0)]
	[InlineData(0.3f, 50)]
	[InlineData(0.6f, 100)]
	[InlineData(1f, 150)]
	public void FasterRotorBurnsFaster(float rotor, int perSecond)
	{
		// The burn per second tracks the rotor, each within 3: 50 at 0.3, 100 at 0.6, 150 at 1 and
		// none at 0.
		LoadFuel(rotor);
		// Below full speed the rotor spools on by 0.1 over the second measured.
		float before = Fuel.timerGui;
		Engine.Run(1);
		Assert.InRange(before - Fuel.timerGui, perSecond - 3, perSecond + 3);
	}

	[Fact]
	public void SlowRotorWindsDownToZero()
	{
		LoadFuel(1);
		// Burns at full speed until the timer is at 800 or less, then turns the engine off and
		// steps until the tank runs dry.
		for (int i = 0; i < 40000 && Fuel.timerGui > 800; i++) Engine.Step(0.02f);
		Tap(engine);
		for (int i = 0; i < 1000 && !Fuel.emptyFuel; i++) Engine.Step(0.02f);
		Assert.InRange(helicopter_script.rotor_Velocity, 0.1f, 0.4f);
		List<float> seen = new List<float>();
		for (int i = 0; i < 155; i++)
		{
			Engine.Step(0.02f);
			seen.Add(helicopter_script.rotor_Velocity);
		}
		// Over the next 155 steps the speed passes 0.1 and 0.05 but never 0.5, unlike the dry-tank
		// wind-down from full speed, and it ends at 0.
		Assert.Contains(0.1f, seen);
		Assert.Contains(0.05f, seen);
		Assert.DoesNotContain(0.5f, seen);
		Assert.Equal(0f, helicopter_script.rotor_Velocity);
	}

	[Fact]
	public void RefuelButtonOutsideTheZoneDoesNothing()
	{
		LoadFuel(0);
		Create_missile.helfire_number = 3;
		Tap(refuelButton);
		Assert.False(Refuel_button_script.refuelBtnPressed);
		Assert.False(Fuel.refuel);
		Assert.Equal(3, Create_missile.helfire_number);
	}
}

/// <summary>Job 9: the dashboard labels show rotor, altitude and fuel; the bingo-fuel warning
/// comes once.</summary>
public class CockpitGaugesTests : HelicopterTest
{
	internal static List<string> Labels()
	{
		// Keeps only the Label draws, in draw order; FuelLabel reuses it.
		return GUI.drawn.FindAll(d => d.kind == "Label").ConvertAll(d => d.text);
	}

	void LoadGauges(string scene, float rotor)
	{
		Load(scene, 10, rotor, () =>
		{
			heli.gameObject.AddComponent<Fuel>();
			heli.gameObject.AddComponent<arcade_helicopter_script>();
			Button<GUI_GameOver>(0.5f, 0.5f);
		});
		// Made kinematic after loading, then one frame runs so the labels are drawn before any
		// assert.
		heli.rigidbody.isKinematic = true;
		Engine.Step(0.02f);
	}

	[Fact]
	public void LabelsShowRotorAltitudeAndFuel()
	{
		LoadGauges("Level7", 0.5f);
		// The rotor at 0.5 reads 50 %; the altitude label comes from the dashboard's ground
		// distance, which is the height minus 1.
		Assert.Equal(new[] { "50 %", "30 ft", "FUEL: 100%" }, Labels());
	}

	[Theory]
	[InlineData("Level7", "cockpit", 1)]
	[InlineData("Level7", "FLIR", 0)]
	[InlineData("Level7", "pause", 0)]
	[InlineData("Level7", "crash", 0)]
	[InlineData("Level7", "game over", 0)]
	[InlineData("Level7_arcade", "arcade crash", 0)]
	public void LabelsHide(string scene, string cause, int labels)
	{
		LoadGauges(scene, 0.5f);
		if (cause == "cockpit" || cause == "FLIR") Tap(view);
		if (cause == "FLIR") Tap(view);
		if (cause == "pause") Tap(pause);
		// Every row writes all three flags, so a flag raised by an earlier row is cleared.
		helicopter_script.crashedHelicopter = cause == "crash";
		arcade_helicopter_script.crashedHelicopter = cause == "arcade crash";
		GUI_GameOver.gameOver = cause == "game over";
		Engine.Step(0.02f);
		Assert.Equal(labels, Labels().Count);
		// Scenes without these scripts would inherit the flags: leave none set.
		arcade_helicopter_script.crashedHelicopter = GUI_GameOver.gameOver = false;
	}

	[Fact]
	public void BingoFuelWarnsOnce()
	{
		LoadGauges("Level7", 1);
		for (int i = 0; i < 40000 && !Fuel.emptyFuel; i++) Engine.Step(0.02f);
		// Exactly one bingo clone exists by the time the tank is empty.
		Assert.Single(GameObject.FindGameObjectsWithTag("Untagged"), go => go.name == "bingo(Clone)");
	}
}

/// <summary>Job 10: the cockpit HUD, its pitch ladder and marker, in the colour the HUD colour
/// button picks.</summary>
public class HudTests : HelicopterTest
{
	GUI_Hud hud;
	HUD_color colourButton;
	Renderer ladder, marker;

	void LoadHud()
	{
		Load("Level7", 10, 0, () =>
		{
			hud = Button<GUI_Hud>(0.5f, 0.5f);
			hud.hud = new Texture2D();
			hud.hudRed = new Texture2D();
			colourButton = Button<HUD_color>(0.7f, 0.8f);
			new GameObject("map").AddComponent<Map_script>().camera_map = new GameObject("map camera");
			new GameObject("swipe").AddComponent<Cockpit_Swipe>();
			GameObject l = new GameObject("ladder");
			l.transform.parent = heli.transform;
			ladder = l.AddComponent<Renderer>();
			l.AddComponent<hud_ladder>();
			GameObject m = new GameObject("fpm");
			marker = m.AddComponent<Renderer>();
			m.AddComponent<fpm_obdelnik_color>();
			new GameObject("lock").AddComponent<target_helfires>();
			new GameObject("truck").tag = "target";
		});
		heli.rigidbody.isKinematic = true;
	}

	[Fact]
	public void CockpitViewShowsTheHudAndATapTogglesItsColour()
	{
		LoadHud();
		Engine.Step(0.02f);
		// Before the view tap the HUD and ladder are hidden; one tap into cockpit view shows them
		// in green, and taps on the HUD swap between its two textures.
		Assert.False(hud.guiTexture.enabled);
		Assert.False(ladder.enabled);
		Tap(view);
		Engine.Step(0.02f);
		Assert.True(hud.guiTexture.enabled);
		Assert.Same(hud.hud, hud.guiTexture.texture);
		Assert.True(ladder.enabled);
		Assert.Equal(Color.green, ladder.material.color);
		Tap(hud);
		Assert.Same(hud.hudRed, hud.guiTexture.texture);
		Tap(hud);
		Assert.Same(hud.hud, hud.guiTexture.texture);
	}

	[Theory]
	[InlineData("map")]
	[InlineData("crash")]
	public void HudHides(string cause)
	{
		LoadHud();
		Tap(view);
		if (cause == "map") Map_script.showMap = true;
		if (cause == "crash") helicopter_script.crashedHelicopter = true;
		Engine.Step(0.02f);
		Assert.False(hud.guiTexture.enabled);
	}

	[Theory]
	[InlineData(10f, 10.8f)]
	[InlineData(-10f, 350.8f)]
	[InlineData(60f, 40.8f)]
	[InlineData(-70f, 310.8f)]
	public void LadderOffsetFollowsTheClampedPitch(float pitch, float offset)
	{
		// The offset is the pitch clamped to -50 to 40, in 0 to 360 form, plus 0.8: -10 gives
		// 350.8, 60 clamps to 40 and gives 40.8, and -70 clamps to -50 and gives 310.8.
		LoadHud();
		heli.transform.rotation = Quaternion.Euler(pitch, 0, 0);
		Tap(view);
		Assert.Equal(-offset, ladder.material.offsets["_MainTex"].y, 2);
	}

	[Theory]
	[InlineData(0, "green")]
	[InlineData(1, "red")]
	[InlineData(2, "yellow")]
	[InlineData(3, "green")]
	public void LadderAndMarkerTakeTheHudColour(int taps, string name)
	{
		LoadHud();
		// Raised so the marker shows, which the enabled assert checks.
		target_helfires.tempLocked = true;
		Tap(view);
		// Each colour tap advances the colour from green to red to yellow and back to green.
		for (int i = 0; i < taps; i++) Tap(colourButton);
		Engine.Step(0.02f);
		Color colour = name == "green" ? Color.green : name == "red" ? Color.red : Color.yellow;
		Assert.True(marker.enabled);
		Assert.Equal(colour, ladder.material.color);
		Assert.Equal(colour, marker.material.color);
	}
}
