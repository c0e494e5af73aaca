/*
 * Tests the enemy and civilian scripts against a player helicopter that the base class places
 * directly. PlayerSceneTest.Load builds the level, the kinematic player and, optionally, ground
 * with the dashboard; it then runs a caller's callback for extra objects and takes one frame.
 * EnemyTests layers the turret, soldier, civilian and warning setups on top of it. Much of the
 * observed state lives in statics such as machine_gun_radius.inRadius, failed_radius.spotted and
 * target_helfires.locked, which the tests set or read across frames.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>A level with the player's helicopter (tagged Player, kinematic: jobs 17–20 are not about
/// flight, so the test places it), optionally over flat ground with the dashboard that casts the
/// ground ray (ground distance = height - 1).</summary>
public abstract class PlayerSceneTest : GameTest
{
	/// <summary>
	/// Assigned inside the load callback, so it can only be used once Load has run the scene's
	/// setup.
	/// </summary>
	protected GameObject player;

	protected void Load(string scene, Vector3 at, bool ground, Action more)
	{
		Engine.LoadScene(scene, () =>
		{
			new GameObject("Level").AddComponent<Level>();
			player = new GameObject("helicopter");
			player.tag = "Player";
			player.transform.position = at;
			// Kinematic, so physics never moves the player; tests reposition it by writing its
			// transform.
			player.AddComponent<Rigidbody>().isKinematic = true;
			player.AddComponent<Collider>().size = new Vector3(2, 1, 2);
			player.AddComponent<AudioSource>();
			helicopter_script heli = player.AddComponent<helicopter_script>();
			heli.main_Rotor_Up_model = new GameObject("rotor up");
			heli.main_Rotor_Down_model = new GameObject("rotor down");
			if (ground)
			{
				GameObject g = new GameObject("ground");
				// Centred at y -1 with a height of 2, the ground's top sits at y 0.
				g.transform.position = new Vector3(0, -1, 0);
				g.AddComponent<Collider>().size = new Vector3(20000, 2, 20000);
				Dashboard_Gauges_Script gauges = new GameObject("dashboard").AddComponent<Dashboard_Gauges_Script>();
				gauges.player_gameobject = player;
				gauges.bingo_prefab = Prefab("bingo");
			}
			// Runs after the player exists, so the callback's objects can reference player.
			more();
		});
		Engine.Step(0.02f);
	}

	/// <summary>
	/// True when the direction to the point is within half a degree of the transform's forward
	/// vector.
	/// </summary>
	protected static bool Facing(Transform t, Vector3 point) { return Vector3.Angle(t.forward, point - t.position) < 0.5f; }
}

/// <summary>Job 17: turrets fire at the player in their radius; soldiers animate and die per
/// mission; civilians spot the player; the incoming-missile warning.</summary>
public class EnemyTests : PlayerSceneTest
{
	GameObject turret;

	/// <summary>A turret with its trigger radius (a 400 box around it), muzzle and round prefab.</summary>
	void LoadTurret(string scene, Vector3 at, Action more = null)
	{
		// The trigger zone and the turret sit at the origin, so the 400 box reaches 200 along each
		// axis: a player at z 1000 or z 300 is outside it, and one at z 100 or z 150 is inside.
		Load(scene, at, false, () =>
		{
			GameObject zone = new GameObject("gun radius");
			zone.AddComponent<Collider>().size = new Vector3(400, 400, 400);
			zone.collider.isTrigger = true;
			zone.AddComponent<machine_gun_radius>().player = player;
			turret = new GameObject("kulomet");
			turret.AddComponent<AudioSource>();
			machine_gun gun = turret.AddComponent<machine_gun>();
			gun.player = player;
			// The rounds are tagged so that Rounds can count them by tag.
			GameObject round = Prefab("round");
			round.tag = "round";
			round.AddComponent<Rigidbody>().useGravity = false;
			round.AddComponent<Collider>().isTrigger = true;
			round.AddComponent<machine_gun_bullet_collision>();
			gun.rocketPrefab = round.transform;
			gun.machine_gun_effect = Prefab("muzzle flash").transform;
			GameObject muzzle = new GameObject("spawnPoint");
			muzzle.transform.parent = turret.transform;
			muzzle.transform.localPosition = new Vector3(0, 1, 2);
			if (more != null) more();
		});
	}

	static int Rounds() { return GameObject.FindGameObjectsWithTag("round").Length; }

	[Fact]
	public void TurretTurnsOnThePlayerInItsRadiusAndFiresBursts()
	{
		// The player starts outside the zone, so the turret must fire nothing.
		LoadTurret("Level7", new Vector3(0, 50, 1000));
		Engine.Run(0.5f);
		Assert.Equal(0, Rounds());

		player.transform.position = new Vector3(30, 50, 100);
		Engine.Run(1.2f);
		Assert.True(machine_gun_radius.inRadius);
		Assert.True(Facing(turret.transform, player.transform.position));
		Assert.True(turret.audio.isPlaying);
		int burst = Rounds();
		Assert.InRange(burst, 8, 10);
		// A count that is unchanged 2.5 s later shows a pause after each burst of 8 to 10 rounds;
		// one more second brings the next burst.
		Engine.Run(2.5f);
		Assert.Equal(burst, Rounds());
		Engine.Run(1);
		Assert.True(Rounds() > burst);

		player.transform.position = new Vector3(0, 50, 1000);
		Engine.Step(0.02f);
		// Counted one step after the player leaves, so rounds already fired are included and the 5
		// s check shows that no new ones appear.
		int left = Rounds();
		Engine.Run(5);
		Assert.False(machine_gun_radius.inRadius);
		Assert.Equal(left, Rounds());
	}

	[Fact]
	public void InMissionSixTheTurretShootsDownTheGunshipThenWaitsForThePlayerInItsRadius()
	{
		GameObject gunship = null;
		LoadTurret("Level6", new Vector3(0, 5, 300), () =>
		{
			gunship = new GameObject("ac130");
			gunship.transform.position = new Vector3(60, 30, 300);
			gunship.AddComponent<Collider>().size = new Vector3(40, 20, 40);
			Destruction_ac130 wreck = gunship.AddComponent<Destruction_ac130>();
			wreck.kulomet = turret;
			wreck.explosion_Prefab = Prefab("explosion");
			turret.GetComponent<machine_gun>().enemy = gunship;
		});
		// Raised here so that the later assert shows the gunship's destruction clears the lock.
		target_helfires.locked = true;
		// Taken before running, since the gunship is destroyed later; with the turret at the
		// origin, the player's position doubles as its direction.
		Vector3 fromTurret = gunship.transform.position - turret.transform.position;
		Engine.Run(0.3f);
		Assert.True(Vector3.Angle(turret.transform.forward, fromTurret) < Vector3.Angle(turret.transform.forward, player.transform.position));

		Engine.Run(2);
		// A destroyed Unity object converts to false.
		Assert.False(gunship);
		Assert.False(target_helfires.locked);
		Assert.Equal(new Vector3(60, 30, 300), GameObject.Find("explosion(Clone)").transform.position);
		Assert.False(machine_gun_radius.inRadius);
		// At x 150, z 300 the player is still outside the zone, so the turret does not turn to it;
		// at z 150 the player is inside and is faced within 0.1 s.
		player.transform.position = new Vector3(150, 5, 300);
		Engine.Run(0.5f);
		Assert.False(Facing(turret.transform, player.transform.position));
		player.transform.position = new Vector3(0, 5, 150);
		Engine.Run(0.1f);
		Assert.True(Facing(turret.transform, player.transform.position));
	}

	/// <summary>Each soldier script plays its mission's clip, then its death clip once hit
	/// (the hit flag as the weapon scripts raise it).</summary>
	[Theory]
	[InlineData("FreeFlight", typeof(move_terrorist), typeof(Destruction_terrorist), "walk", "die_spin", true)]
	[InlineData("Level5", typeof(move_terrorist), typeof(Destruction_terrorist), "staying", "die_spin", true)]
	[InlineData("Level7", typeof(move_terrorist), typeof(Destruction_terrorist), null, null, true)]
	[InlineData("Level8", typeof(move_Sarge_1), typeof(Destruction_terrorist_1), "fire_squak", "die_spin", false)]
	[InlineData("Level12", typeof(move_terrorist_2), typeof(Destruction_terrorist_2), "walk", "die_spin", false)]
	[InlineData("Level7", typeof(move_terrorist_2), typeof(Destruction_terrorist_2), "staying", "die_spin", true)]
	[InlineData("Level7", typeof(move_civil_1), typeof(Destruction_civil_1), "looking_around", "die", false)]
	public void SoldierAnimatesThenDiesPerMission(string scene, Type soldier, Type hitFlags, string alive, string dying, bool bodyStays)
	{
		GameObject man = null;
		Load(scene, new Vector3(0, 50, 0), false, () =>
		{
			new GameObject("mission").AddComponent<Mission_complete>();
			man = new GameObject("soldier");
			man.AddComponent<Animation>();
			man.AddComponent<Rigidbody>().useGravity = false;
			man.AddComponent(soldier);
			// The as cast gives null for a flag component that is not a Destruction_civil_1, and
			// then no body prefab is set.
			Destruction_civil_1 civil = man.AddComponent(hitFlags) as Destruction_civil_1;
			if (civil != null) civil.Sarge_dead_Prefab = Prefab("dead body");
		});
		Animation anim = man.animation;
		Engine.Step(0.02f);
		// A null clip means nothing plays, as in the Level7 move_terrorist row.
		Assert.Equal(alive, anim.playing);

		// getHit is static, so reflection sets it with a null target on whichever flag type the
		// row names.
		hitFlags.GetField("getHit").SetValue(null, true);
		Engine.Step(0.02f);
		Assert.Equal(dying, anim.playing);
		Engine.Run(1.1f);
		Assert.Equal(dying, anim.playing);
		// True only when the soldier object still exists and is active after the death clip has
		// had 1.1 s.
		Assert.Equal(bodyStays, (bool)man && man.active);
	}

	[Fact]
	public void SoldierCrouchesOnceWhileFiredAndStandsUpAfter()
	{
		GameObject man = null;
		Load("Level7", new Vector3(0, 50, 0), false, () =>
		{
			new GameObject("mission").AddComponent<Mission_complete>();
			new GameObject("failed radius").AddComponent<failed_radius>();
			man = new GameObject("soldier");
			man.AddComponent<Animation>();
			man.AddComponent<move_terrorist_2>();
			man.AddComponent<Destruction_terrorist_2>();
		});
		failed_radius.fired2 = true;
		Engine.Step(0.02f);
		Assert.Equal("stand_to_squak", man.animation.playing);
		// The first fired frame moves the soldier forward; its z then stays fixed for a second, so
		// the move happens only once.
		Assert.True(man.transform.position.z > 0);
		float z = man.transform.position.z;
		Engine.Run(1);
		Assert.Equal(z, man.transform.position.z);

		failed_radius.fired2 = false;
		Engine.Step(0.02f);
		// Clearing the flag plays the stand-up clip for one frame, then the idle staying clip.
		Assert.Equal("squak_to_stand", man.animation.playing);
		Engine.Step(0.02f);
		Assert.Equal("staying", man.animation.playing);
	}

	[Fact]
	public void PlayerSpottedInMissionFiveKillsTheCivilian()
	{
		GameObject civilian = null;
		Load("Level5", new Vector3(0, 50, 1000), false, () =>
		{
			new GameObject("goal").AddComponent<Complete_mission_5>();
			GameObject zone = new GameObject("failed radius");
			zone.AddComponent<Collider>().size = new Vector3(400, 400, 400);
			zone.collider.isTrigger = true;
			zone.AddComponent<failed_radius>().player = player;
			civilian = new GameObject("civilian");
			civilian.transform.position = new Vector3(5, 0, 5);
			civilian.AddComponent<Destruction_civil_2>().Sarge_dead_Prefab = Prefab("dead civilian");
			GameObject other = new GameObject("jeep");
			other.transform.position = new Vector3(0, 0, 50);
			other.AddComponent<Rigidbody>().useGravity = false;
			other.AddComponent<Collider>();
		});
		Engine.Run(0.5f);
		Assert.False(failed_radius.spotted);
		Assert.True(civilian);

		// Inside the zone the player is spotted within two frames, and the civilian is replaced by
		// its dead prefab at the civilian's 5, 0, 5; spotted stays raised after the player leaves
		// again.
		player.transform.position = new Vector3(0, 50, 100);
		Engine.Step(0.02f);
		Engine.Step(0.02f);
		Assert.True(failed_radius.spotted);
		Assert.False(civilian);
		Assert.Equal(new Vector3(5, 0, 5), GameObject.Find("dead civilian(Clone)").transform.position);

		player.transform.position = new Vector3(0, 50, 1000);
		Engine.Step(0.02f);
		Assert.True(failed_radius.spotted);
	}

	/// <summary>The launchers are not in the code: the test plays their part (fired, aimed, the
	/// warning started with Delay).</summary>
	[Fact]
	public void IncomingWarningShowsWhileALauncherAimsAtThePlayer()
	{
		incoming_missile warning = null;
		incoming_note note = null;
		Texture2D tex = new Texture2D();
		Load("Level9", new Vector3(0, 50, 0), false, () =>
		{
			new GameObject("launcher").AddComponent<raketomet_rotation>();
			new GameObject("launcher short").AddComponent<raketomet_rotation_short>();
			new GameObject("launcher short 2").AddComponent<raketomet_rotation_short_2>();
			warning = Button<incoming_missile>(0.5f, 0.7f);
			warning.incoming_GUI = tex;
			warning.player = player.transform;
			note = Button<incoming_note>(0.5f, 0.5f);
			note.incoming_tex = tex;
		});
		Assert.False(warning.guiTexture.enabled);
		Assert.True(note.guiTexture.enabled);
		Assert.Same(tex, note.guiTexture.texture);

		raketomet_rotation_short.fired = true;
		raketomet_rotation_short.rocket_target = new GameObject("wingman").transform;
		// The test starts the Delay coroutine and raises the flags itself; the warning stays
		// hidden while the rocket targets a wingman and shows only once the target is the player.
		warning.StartCoroutine(warning.Delay());
		incoming_missile.showNote = true;
		Engine.Step(0.02f);
		Assert.False(warning.guiTexture.enabled);

		raketomet_rotation_short.rocket_target = player.transform;
		Engine.Step(0.02f);
		Assert.True(warning.guiTexture.enabled);
		Assert.Same(tex, warning.guiTexture.texture);

		// After 10 s the note flag and the warning are cleared while the note object remains; 5 s
		// more destroys it.
		Engine.Run(10);
		Assert.False(incoming_missile.showNote);
		Assert.False(warning.guiTexture.enabled);
		Assert.True(note);
		Engine.Run(5);
		Assert.False(note);
	}
}
