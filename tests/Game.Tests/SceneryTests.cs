/*
 * Drives level scenes through the engine stepper and checks scripted scenery. A gunship stays
 * hidden and still until the player enters its trigger zone, and a runway's height follows the
 * player's altitude. Scenery is culled by distance and by camera layer, and a train sound, smoke
 * and a pulsing beacon run on timers. A trigger removes an object only for one jet name, a wrecked
 * F16 removes a marker, and a shadow blob sits on each mission's ground. Each test builds its
 * objects in the Load callback, then advances time with Step or Run before asserting.
 */
using UnityEngine;
using Xunit;

/// <summary>Job 18: the AC-130 flyover, the jet trigger and the scenery scripts.</summary>
public class SceneryTests : PlayerSceneTest
{
	[Fact]
	public void PlayerEnteringTheZoneBringsTheGunshipIn()
	{
		GameObject gunship = null, zone = null, red = null;
		// The player starts at z 3000, far outside the 1000-wide zone centred on the origin, while
		// the gunship waits at z -2000 with its renderer, lights, sound and path components.
		Load("Level6", new Vector3(0, 300, 3000), false, () =>
		{
			gunship = new GameObject("ac130");
			gunship.transform.position = new Vector3(0, 300, -2000);
			gunship.AddComponent<Renderer>();
			gunship.AddComponent<AudioSource>();
			iMove path = gunship.AddComponent<iMove>();
			renderer_enable show = gunship.AddComponent<renderer_enable>();
			red = show.red_light = new GameObject("red light");
			show.green_light = new GameObject("green light");
			show.white_light = new GameObject("white light");
			Destruction_ac130 wreck = gunship.AddComponent<Destruction_ac130>();
			wreck.kulomet = new GameObject("kulomet");
			wreck.kulomet.transform.position = new Vector3(0, 0, 5000);
			zone = new GameObject("ac130 zone");
			zone.AddComponent<Collider>().size = new Vector3(1000, 1000, 1000);
			zone.collider.isTrigger = true;
			ac130_radius radius = zone.AddComponent<ac130_radius>();
			radius.player = player;
			radius.iMoveScript = path;
		});
		// With the player still outside the zone, one second must leave the gunship hidden, silent
		// and unmoved.
		Engine.Run(1);
		Assert.False(gunship.renderer.enabled);
		Assert.False(red.active);
		Assert.False(gunship.audio.isPlaying);
		Assert.Equal(-2000f, gunship.transform.position.z);

		// z 100 lies within 500 of the zone centre, so this puts the player inside the trigger.
		player.transform.position = new Vector3(0, 300, 100);
		Engine.Run(1);
		Assert.True(ac130_radius.enable_ac130);
		// A destroyed object converts to false, so this asserts that the zone removed itself once
		// it fired.
		Assert.False(zone);
		Assert.True(gunship.renderer.enabled);
		Assert.True(red.active);
		Assert.True(gunship.audio.isPlaying);
		// plays counts starts, so the sound must have begun exactly once rather than on every
		// frame spent in the zone.
		Assert.Equal(1, gunship.audio.plays);
		Assert.True(gunship.transform.position.z > -2000);
	}

	/// <summary>
	/// After one 0.02 s step, each altitude gives its own runway height: 251 gives 10, 101 gives 5
	/// and 4 gives 0.1, while the rest marker keeps its own y of 3.
	/// </summary>
	[Theory]
	[InlineData(251, 10f)]
	[InlineData(101, 5f)]
	[InlineData(4, 0.1f)]
	public void RunwayHeightFollowsTheAltitude(float height, float runwayY)
	{
		GameObject runway = null, rest = null;
		Load("Level7", new Vector3(0, height, 0), true, () =>
		{
			runway = new GameObject("runway");
			runway.transform.position = new Vector3(0, 3, 0);
			rest = new GameObject("runway rest");
			runway.AddComponent<Letiste_move>().defaultPositionY = rest.transform;
		});
		Engine.Step(0.02f);
		Assert.Equal(runwayY, runway.transform.position.y);
		Assert.Equal(3f, rest.transform.position.y);
	}

	/// <summary>
	/// The player stands at distance along z from a house at the origin: 3999 keeps the renderer on
	/// and 4000 turns it off, so the cut-off sits at 4000.
	/// </summary>
	[Theory]
	[InlineData(3999, true)]
	[InlineData(4000, false)]
	public void SceneryIsHiddenPastItsRange(float distance, bool shown)
	{
		GameObject house = null;
		Load("Level7", new Vector3(0, 0, distance), false, () =>
		{
			house = new GameObject("house");
			house.AddComponent<Renderer>();
			house.AddComponent<visibility_distance>().player = player.transform;
		});
		Assert.Equal(shown, house.renderer.enabled);
	}

	[Fact]
	public void CameraCullsTheFourFarLayersAt500()
	{
		Camera cam = null;
		Load("Level7", Vector3.zero, false, () =>
		{
			cam = new GameObject("Main Camera").AddComponent<Camera>();
			cam.gameObject.AddComponent<layerCullDistances>();
		});
		// Layer 24 and layers 29 to 31 must cull at 500, while every other one of the 32 layers
		// keeps 0.
		for (int layer = 0; layer < 32; layer++)
			Assert.Equal(layer == 24 || layer >= 29 ? 500f : 0f, cam.layerCullDistances[layer]);
	}

	[Fact]
	public void TrainSoundsAfterTenSecondsSmokeStopsAfterEightyAndTheBeaconPulses()
	{
		AudioSource train = null;
		ParticleEmitter smoke = null;
		Light beacon = null;
		Load("Level7", Vector3.zero, false, () =>
		{
			train = new GameObject("train").AddComponent<AudioSource>();
			train.gameObject.AddComponent<vlak_zvuk>().zvuk = train;
			smoke = new GameObject("smoke").AddComponent<ParticleEmitter>();
			smoke.gameObject.AddComponent<Kour_script>().kour = smoke;
			beacon = new GameObject("beacon").AddComponent<Light>();
			beacon.gameObject.AddComponent<Light_Pulse_Script>();
		});
		float low = 0, high = -1;
		// 490 steps of 0.02 s come to 9.8 s, recording the lowest and highest beacon intensity,
		// which must swing from about -1.5 up to about 0.5.
		for (int i = 0; i < 490; i++)
		{
			Engine.Step(0.02f);
			low = Mathf.Min(low, beacon.intensity);
			high = Mathf.Max(high, beacon.intensity);
		}
		Assert.False(train.isPlaying);
		Assert.InRange(low, -1.5f, -1.49f);
		Assert.InRange(high, 0.49f, 0.5f);
		// Trace: 9.8 s plus 0.2 s reaches 10 s and the train sound starts, 69.6 s more is 79.6 s
		// with smoke still on, and 0.6 s more passes 80 s so the smoke stops.
		Engine.Run(0.2f);
		Assert.True(train.isPlaying);
		Engine.Run(69.6f);
		Assert.True(smoke.emit);
		Engine.Run(0.6f);
		Assert.False(smoke.emit);
	}

	[Theory]
	[InlineData("su37_jet", true)]
	[InlineData("f16", false)]
	public void OnlyTheJetThroughTheTriggerRemovesItsObject(string jetName, bool removed)
	{
		GameObject target = null, jet = null;
		Load("Level10", new Vector3(0, 50, 0), false, () =>
		{
			GameObject trigger = new GameObject("jet trigger");
			trigger.transform.position = new Vector3(500, 0, 0);
			trigger.AddComponent<Collider>().isTrigger = true;
			target = new GameObject("target");
			trigger.AddComponent<Destroy_jet>().objekt = target;
			jet = new GameObject(jetName);
			jet.transform.position = new Vector3(600, 0, 0);
			jet.AddComponent<Rigidbody>().useGravity = false;
			jet.AddComponent<Collider>();
		});
		// The jet starts 100 past the trigger at x 500 and moves at -100 per second, so it crosses
		// x 500 within the two seconds; only the name su37_jet must remove the target.
		jet.rigidbody.velocity = new Vector3(-100, 0, 0);
		Engine.Run(2);
		Assert.Equal(removed, !target);
	}

	[Fact]
	public void WreckedF16RemovesItsMarker()
	{
		GameObject marker = null;
		Load("Level10", Vector3.zero, false, () =>
		{
			Destruction_F16_2 f16 = new GameObject("f16").AddComponent<Destruction_F16_2>();
			f16.explosion_Prefab = Prefab("explosion");
			f16.nakladak_vrak_Prefab = Prefab("wreck");
			marker = new GameObject("m");
			marker.AddComponent<m>();
		});
		// The marker must survive a second without a hit, then vanish on the first step after the
		// static hit flag is raised.
		Engine.Run(1);
		Assert.True(marker);
		Destruction_F16_2.getHit = true;
		Engine.Step(0.02f);
		Assert.False(marker);
	}

	/// <summary>The shadow blob follows the helicopter at the mission's ground height, scaled down
	/// with the altitude; free flight hides it more than 5 above the ground.</summary>
	[Theory]
	[InlineData("Level7", 6.5f, -145.2f, 10f, 0.99f, true)]
	[InlineData("FreeFlight_Desert", 13, -142.44f, 8.89f, 0.9f, true)]
	[InlineData("FreeFlight", 4, -157.5f, 10f, 1f, true)]
	[InlineData("FreeFlight", 8.5f, -157.5f, 10f, 0.98f, false)]
	[InlineData("Airshow", 9.5f, -141.9f, 10f, 0.96f, true)]
	[InlineData("Unknown", 1, -27.73f, 10f, 1f, true)]
	public void ShadowBlobSitsOnTheMissionGround(string scene, float height, float blobY, float blobZ, float scale, bool shown)
	{
		GameObject blob = null;
		Load(scene, new Vector3(3, height, 10), true, () =>
		{
			Button<GUI_GameOver>(0.5f, 0.5f);
			blob = new GameObject("blob");
			player.AddComponent<myBlob>().tj = blob;
		});
		// One step places the blob: x keeps the player's 3, y is the mission's ground height, and
		// the x and z scale shrinks with height, e.g. 1 at height 4 and 0.98 at 8.5 in FreeFlight,
		// where 8.5 also hides it.
		Engine.Step(0.02f);
		Assert.Equal(new Vector3(3, blobY, blobZ), blob.transform.position);
		Assert.Equal(scale, blob.transform.localScale.x);
		Assert.Equal(scale, blob.transform.localScale.z);
		Assert.Equal(shown, blob.active);
	}
}
