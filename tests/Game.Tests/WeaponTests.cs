/*
 * Builds a mission scene with gun, rocket and hellfire buttons, a FLIR view toggle, a pause button
 * and one target from MissionTargets 50 m down the z axis, then taps the buttons while stepping
 * time. The tests check ammunition counters, emitters and sounds, impact prefabs, and the static
 * hit counters and flags of the target's Destruction script. They also follow the hellfire lock
 * and flight, and cases where a tap must fire or count nothing. Counters and flags are static, so
 * the refusal tests tap pause again when they paused.
 */
using UnityEngine;
using Xunit;

/// <summary>Jobs 11 to 13: the gun, the rockets and the hellfires, fired by taps at a named target
/// 50 m ahead of the helicopter.</summary>
public class WeaponTests : GameTest
{
	Helicopter_Weapon_Script gun;
	Helicopter_Missile_Script rockets;
	Create_missile hellfire;
	GUI_target_switch lockButton;
	Flir_script view;
	Pause_script pause;
	/// <summary>
	/// target is the object under test, and slot is the hellfire rack renderer that a launch hides.
	/// </summary>
	GameObject target, slot;

	/// <summary>The weapon buttons of a mission scene and one target carrying its Destruction_* script.</summary>
	void Load(string scene, string name, string script, string tag = "target")
	{
		Engine.LoadScene(scene, () =>
		{
			new GameObject("level").AddComponent<Level>();
			new GameObject("mission").AddComponent<Mission_complete>();
			new GameObject("lock").AddComponent<target_helfires>();
			new GameObject("flir camera").AddComponent<Flir_camera_script>();
			view = Button<Flir_script>(0.1f, 0.9f);
			pause = Button<Pause_script>(0.1f, 0.1f);
			gun = Button<Helicopter_Weapon_Script>(0.5f, 0.5f);
			gun.gun_Emitter_Object = Emitter("gun");
			gun.gun_effect_orbit_view = Emitter("gun orbit view");
			gun.bullet_Impact_Prefab = Prefab("bullet impact");
			rockets = Button<Helicopter_Missile_Script>(0.5f, 0.8f);
			rockets.missile_Emitter_Object = Emitter("rockets right");
			rockets.missile_Emitter_Object_left = Emitter("rockets left");
			rockets.missile_Impact_Prefab = Prefab("rocket impact");
			lockButton = Button<GUI_target_switch>(0.3f, 0.2f);
			lockButton.target_switch_btn = new Texture2D();
			lockButton.target_unlock_btn = new Texture2D();
			hellfire = Button<Create_missile>(0.3f, 0.5f);
			hellfire.playerHelicopter = new GameObject("helicopter");
			// The missile flies without gravity at speed 50 and turns at 5, with a trigger
			// collider, so within 2 s it can cover the 50 m to the target.
			GameObject missile = Prefab("missile");
			missile.AddComponent<Rigidbody>().useGravity = false;
			missile.AddComponent<Collider>().isTrigger = true;
			Homing homing = missile.AddComponent<Homing>();
			homing.Speed = 50;
			homing.Turn = 5;
			homing.explosionPrefab = Prefab("explosion");
			hellfire.projectile = missile;
			slot = new GameObject("hellfire slot");
			slot.AddComponent<Renderer>();
			slot.AddComponent<Hellfire_destroy>();
			// The target's 4-wide box centred at z 50 has its near face at z 48, the spot where
			// bullet and rocket impacts are asserted.
			target = MissionTargets.Make(name, script, new Vector3(0, 0, 50), tag);
		});
		Engine.Step(0.02f);
	}

	static GameObject Emitter(string name)
	{
		GameObject go = new GameObject(name);
		go.AddComponent<ParticleEmitter>();
		go.AddComponent<AudioSource>();
		return go;
	}

	/// <summary>Taps a weapon button once its fire delay has passed, n times, then lets the last hit count.</summary>
	static void Fire(Component button, int n)
	{
		// Each tap waits 1 s first so the fire delay has passed; for n of 0 or less the loop skips
		// the taps and only the final second is waited.
		for (int i = 0; i < n; i++) { Engine.Run(1); Tap(button); }
		Engine.Run(1);
	}

	void Lock()
	{
		// Two view taps leave the view in FLIR, as the hellfire test asserts, and the lock tap
		// then locks onto the target.
		Tap(view);
		Tap(view);
		Tap(lockButton);
		Engine.Step(0.02f);
	}

	[Fact]
	public void GunTapHitsTheNamedTarget()
	{
		Load("Level7", "kulomet", "Destruction_kulomet");
		Engine.Run(1);
		Tap(gun);
		// One gun tap spends 5 rounds, 1200 down to 1195.
		Assert.Equal(1195, Helicopter_Weapon_Script.gunNr);
		Assert.True(Helicopter_Weapon_Script.shooting);
		Assert.True(Flir_camera_script.gunFired);
		Assert.True(gun.gun_effect_orbit_view.particleEmitter.emit);
		Assert.True(gun.gun_effect_orbit_view.audio.isPlaying);
		// The shooting flag drops within 0.4 s, and the single hit counts once without raising
		// getHit; two more taps make three hits and destroy the target.
		Engine.Run(0.4f);
		Assert.False(Helicopter_Weapon_Script.shooting);
		Assert.True(GameObject.Find("bullet impact(Clone)").transform.position == new Vector3(0, 0, 48));
		Assert.Equal(1, Destruction_kulomet.gunHits);
		Assert.False(Destruction_kulomet.getHit);
		Fire(gun, 2);
		Assert.True(Destruction_kulomet.getHit);
		Assert.True(target == null);
	}

	[Fact]
	public void RocketTapHitsTheNamedTarget()
	{
		Load("Level5", "Sarge_klecici_1", "Destruction_Sarge_3");
		Engine.Run(1);
		Tap(rockets);
		// One rocket tap spends one of 36 rockets, and a single hit is enough to raise this
		// soldier's flag.
		Assert.Equal(35, Helicopter_Missile_Script.missileNr);
		Assert.True(rockets.missile_Emitter_Object.particleEmitter.emit);
		Assert.True(rockets.missile_Emitter_Object.audio.isPlaying);
		Engine.Run(0.6f);
		Assert.True(GameObject.Find("rocket impact(Clone)").transform.position == new Vector3(0, 0, 48));
		Assert.Equal(1, Destruction_Sarge_3.missileHits);
		Assert.True(Destruction_Sarge_3.getHit);
		Assert.True(target == null);
	}

	[Fact]
	public void HellfireLocksFliesAndHitsTheBridge()
	{
		Load("Level8", "most", "Destruction_most");
		// After locking, the view must be FLIR, the lock must point at this target and the button
		// must show the unlock texture.
		Lock();
		Assert.True(Flir_script.inFlir);
		Assert.True(target_helfires.locked);
		Assert.Same(target.transform, target_helfires.targetPos);
		Assert.Same(lockButton.target_unlock_btn, lockButton.guiTexture.texture);
		Tap(hellfire);
		// A launch takes the rack from 16 to 15, spawns a missile clone and hides the slot
		// renderer.
		Assert.Equal(15, Create_missile.helfire_number);
		Assert.NotNull(GameObject.Find("missile(Clone)"));
		Assert.False(slot.renderer.enabled);
		// After 2 s the missile has reached the bridge: it is gone, an explosion is left, the
		// first stage of the bridge falls and justFired is cleared.
		Engine.Run(2);
		Assert.Null(GameObject.Find("missile(Clone)"));
		Assert.NotNull(GameObject.Find("explosion(Clone)"));
		Assert.True(Destruction_most.getHit1);
		Assert.False(target.renderer.enabled);
		Assert.NotNull(GameObject.Find("most_vrak_low_prefab(Clone)"));
		Assert.False(Create_missile.justFired);
	}

	/// <summary>Each kind of hit threshold: a plain count, the two stages of the bridge, a count that
	/// depends on the mission, a soldier matched by tag, a name no table counts in that mission, the
	/// second sedan outside FLIR, and the gun's FLIR table.</summary>
	[Theory]
	[InlineData("gun", "Level8", "most", null, 25, "Destruction_most", "getHit1")]
	[InlineData("gun", "Level8", "most", null, 45, "Destruction_most", "getHit")]
	[InlineData("gun", "Level5", "Sarge_2", null, 2, "Destruction_Sarge_2", "getHit")]
	[InlineData("gun", "Level8", "Sarge_1", null, 1, "Destruction_Sarge_klecici", "getHit")]
	[InlineData("gun", "Level7", "Sarge_1", null, 0, "Destruction_Sarge_1", "getHit")]
	[InlineData("gun", "Level11", "rifleman", "soldier", 1, "Destruction_Sarge_3", "getHit")]
	[InlineData("gun", "Level7", "Auto_sedan_2", null, 10, "Destruction_Auto_sedan_2", "getHit")]
	[InlineData("gun FLIR", "Level6", "abramsM1_1", null, 20, "Destruction_abramsM1_1", "getHit")]
	[InlineData("rockets", "Level7", "komin", null, 3, "Destruction_komin", "getHit")]
	[InlineData("rockets", "Level8", "most", null, 4, "Destruction_most", "getHit1")]
	[InlineData("rockets", "Level8", "most", null, 7, "Destruction_most", "getHit")]
	[InlineData("rockets", "Level5", "Sarge_2", null, 2, "Destruction_Sarge_2", "getHit")]
	[InlineData("rockets", "Level7", "Auto_sedan_2", null, 1, "Destruction_Auto_sedan_2", "getHit")]
	public void FlagRisesOnTheThresholdHit(string weapon, string scene, string name, string tag, int hits, string script, string flag)
	{
		// tag defaults to target; only the rifleman row uses soldier, which is matched by tag
		// rather than by name.
		Load(scene, name, script, tag ?? "target");
		Component button = weapon == "rockets" ? rockets : gun;
		// gun FLIR taps the view twice first, so the gun counts hits with its FLIR table.
		if (weapon == "gun FLIR") { Tap(view); Tap(view); }
		// Trace for a threshold of 3: two taps leave the flag false and the third raises it. A
		// threshold of 0 marks a name never counted: Fire with -1 only waits, and the extra tap
		// still leaves the flag false.
		Fire(button, hits - 1);
		Assert.False((bool)MissionTargets.Static(script, flag).GetValue(null));
		Fire(button, 1);
		Assert.Equal(hits > 0, (bool)MissionTargets.Static(script, flag).GetValue(null));
	}

	/// <summary>Shots refused or counting nothing: the rounds left, and whether an impact shows.</summary>
	[Theory]
	[InlineData("gun", "before the delay", 1200, false)]
	[InlineData("gun", "no rounds", 0, false)]
	[InlineData("gun", "paused", 1200, false)]
	[InlineData("gun", "no target", 1195, false)]
	[InlineData("gun", "missile in flight", 1195, true)]
	[InlineData("rockets", "before the delay", 36, false)]
	[InlineData("rockets", "no rounds", 0, false)]
	[InlineData("rockets", "paused", 36, false)]
	[InlineData("rockets", "no target", 35, false)]
	[InlineData("rockets", "FLIR view", 36, false)]
	public void RefusedShotCountsNothing(string weapon, string refusal, int roundsLeft, bool impact)
	{
		Load("Level7", "kulomet", "Destruction_kulomet");
		Component button = weapon == "gun" ? gun : rockets;
		// before the delay skips the one-second wait, so the tap comes straight after loading.
		if (refusal != "before the delay") Engine.Run(1);
		if (refusal == "no rounds") Helicopter_Weapon_Script.gunNr = Helicopter_Missile_Script.missileNr = 0;
		if (refusal == "paused") Tap(pause);
		// Moving the target 20 to the side leaves nothing ahead, so the shot is spent (1200 to
		// 1195, or 36 to 35) but hits nothing.
		if (refusal == "no target") target.transform.position = new Vector3(20, 0, 50);
		// With a hellfire marked in flight, the gun still fires and leaves an impact but counts no
		// hit.
		if (refusal == "missile in flight") Create_missile.justFired = true;
		if (refusal == "FLIR view") { Tap(view); Tap(view); }
		Tap(button);
		Engine.Run(1);
		// Rounds left show whether the shot was spent: 1200 or 36 means refused, 1195 or 35 means
		// fired but counted nothing.
		Assert.Equal(roundsLeft, weapon == "gun" ? Helicopter_Weapon_Script.gunNr : Helicopter_Missile_Script.missileNr);
		Assert.Equal(impact, GameObject.Find("bullet impact(Clone)") != null);
		Assert.Null(GameObject.Find("rocket impact(Clone)"));
		Assert.Equal(0, Destruction_kulomet.gunHits + Destruction_kulomet.missileHits);
		// The pause and justFired are statics, so they are put back before the test ends.
		if (refusal == "paused") Tap(pause);
		Create_missile.justFired = false;
	}

	/// <summary>Hellfire taps that launch nothing: no lock, a missile already flying, an empty rack, paused.</summary>
	[Theory]
	[InlineData("unlocked", 16)]
	[InlineData("missile in flight", 15)]
	[InlineData("empty rack", 0)]
	[InlineData("paused", 16)]
	public void RefusedHellfireLaunchesNothing(string refusal, int left)
	{
		Load("Level8", "most", "Destruction_most");
		Lock();
		// A second lock tap unlocks, so the rack must stay at 16.
		if (refusal == "unlocked") Tap(lockButton);
		// The first tap launches and leaves 15, so the asserted tap is the second one.
		if (refusal == "missile in flight") Tap(hellfire);
		if (refusal == "empty rack") Create_missile.helfire_number = 0;
		if (refusal == "paused") Tap(pause);
		// Comparing audio plays before and after the tap shows whether it launched.
		int launched = hellfire.audio.plays;
		Tap(hellfire);
		Assert.Equal(left, Create_missile.helfire_number);
		Assert.Equal(launched, hellfire.audio.plays);
		Engine.Run(2);
		// Only the missile in flight case has a missile out, which reaches the bridge within 2 s
		// and raises its first-stage flag.
		Assert.Equal(left == 15, Destruction_most.getHit1);
		if (refusal == "paused") Tap(pause);
	}
}
