using UnityEngine;
using Xunit;

/// <summary>Job 15: a mission is done when its targets are down and the helicopter is back in the
/// refuel zone. Job 16: the waypoint marker leads the way.</summary>
public class MissionGoalTests : GameTest
{
	GameObject heli, zone;
	Flir_script view;
	Pause_script pause;
	target_waypoint marker;
	GameObject[] points;
	Renderer[] lights;

	/// <summary>A mission scene with its goal tracker, a helicopter whose collider is named "Collider"
	/// (as the waypoints expect) and a refuel zone around a pad 50 m behind it.</summary>
	void Load(string scene, string tracker, System.Action build = null)
	{
		Engine.LoadScene(scene, () =>
		{
			new GameObject("level").AddComponent<Level>();
			new GameObject("mission").AddComponent<Mission_complete>();
			new GameObject("failed").AddComponent<Mission_failed>();
			if (tracker != null) new GameObject("goal").AddComponent(MissionTargets.Type(tracker));
			view = Button<Flir_script>(0.1f, 0.9f);
			pause = Button<Pause_script>(0.1f, 0.1f);
			Button<HUD_color>(0.9f, 0.9f);
			heli = new GameObject("helicopter");
			heli.AddComponent<Rigidbody>().useGravity = false;
			GameObject body = new GameObject("Collider");
			body.AddComponent<Collider>().transform.parent = heli.transform;
			zone = new GameObject("refuel zone");
			zone.transform.position = new Vector3(0, 0, -50);
			Collider c = zone.AddComponent<Collider>();
			c.isTrigger = true;
			c.size = new Vector3(20, 20, 20);
			zone.AddComponent<Refuel_Script>().player = body;
			if (build != null) build();
		});
		Engine.Step(0.02f);
	}

	void MoveTo(GameObject place)
	{
		heli.transform.position = place.transform.position;
		Engine.Step(0.02f);
		Engine.Step(0.02f);
	}

	[Fact]
	public void TargetsDownThenRefuelCompletesTheMission()
	{
		Load("Level8", "Complete_mission_8", () => MissionTargets.Make("most", "Destruction_most", new Vector3(0, 0, 100)));
		Destruction_most.getHit = true;
		Engine.Step(0.02f);
		Assert.True(Complete_mission_8.splneno);
		Assert.False(Mission_complete.missionComplete);
		MoveTo(zone);
		Assert.True(Refuel_Script.inRefuelCollider);
		Assert.True(Complete_mission_8.complete);
		Assert.True(Mission_complete.missionComplete);
	}

	/// <summary>Each mission's goal: no flag an earlier scene left counts, and waiting in the
	/// zone does nothing until its last target falls.</summary>
	[Theory]
	[InlineData("Udoli1", "Complete_mission_4", "US_truck_2 uaz_3 uaz_2 terrorist_1 terrorist_2")]
	[InlineData("Level5", "Complete_mission_5", "terrorist_1 terrorist_2 terrorist_3 terrorist_4")]
	[InlineData("Level6", "Complete_mission_6", "abramsM1_1 abramsM1_2 abramsM1_3 toyota_2")]
	[InlineData("Level7", "Complete_mission_7", "komin silo factory uaz_3 uaz_2 US_truck_2")]
	[InlineData("Level9", "Complete_mission_9", "boat_1 boat_2 boat_3")]
	public void LastTargetDownInTheZoneCompletes(string scene, string tracker, string targets)
	{
		string[] names = targets.Split(' ');
		// Left down by an earlier scene: the tracker starts its mission with none of them down.
		foreach (string name in names) MissionTargets.Static("Destruction_" + name).SetValue(null, true);
		Load(scene, tracker);
		foreach (string name in names) Assert.False((bool)MissionTargets.Static("Destruction_" + name).GetValue(null), name);
		MoveTo(zone);
		foreach (string name in names) MissionTargets.Static("Destruction_" + name).SetValue(null, true);
		MissionTargets.Static("Destruction_" + names[names.Length - 1]).SetValue(null, false);
		Engine.Step(0.02f);
		Assert.False((bool)MissionTargets.Static(tracker, "splneno").GetValue(null));
		Assert.False(Mission_complete.missionComplete);
		MissionTargets.Static("Destruction_" + names[names.Length - 1]).SetValue(null, true);
		Engine.Step(0.02f);
		Assert.True((bool)MissionTargets.Static(tracker, "splneno").GetValue(null));
		Assert.True((bool)MissionTargets.Static(tracker, "complete").GetValue(null));
		Engine.Step(0.02f);
		Assert.True(Mission_complete.missionComplete);
	}

	[Fact]
	public void CivilianHitSpoilsMissionFive()
	{
		Destruction_civil_2.getHit = Destruction_civil_3.getHit = true;
		Load("Level5", "Complete_mission_5");
		foreach (string name in "terrorist_1 terrorist_2 terrorist_3 terrorist_4".Split(' '))
			MissionTargets.Static("Destruction_" + name).SetValue(null, true);
		Engine.Step(0.02f);
		Assert.True(Complete_mission_5.splneno);
		Destruction_civil_1.getHit = true;
		MoveTo(zone);
		Assert.True(Complete_mission_5.terrorists_dead);
		Assert.False(Complete_mission_5.splneno);
		Assert.False(Mission_complete.missionComplete);
	}

	/// <summary>The mast falls at its fixed spot and leaves FLIR view, unless the mission is already complete.</summary>
	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void MastFallsOnlyBeforeTheMissionIsComplete(bool complete)
	{
		GameObject mast = null;
		Load("Level8", "Complete_mission_8", () => mast = MissionTargets.Make("stozar", "Destruction_Stozar", new Vector3(0, 0, 100)));
		Tap(view);
		Tap(view);
		if (complete) { Destruction_most.getHit = true; MoveTo(zone); }
		Destruction_Stozar.getHit = true;
		Engine.Step(0.02f);
		Assert.Equal(!complete, mast == null);
		Assert.Equal(complete, Flir_script.inFlir);
		if (!complete) Assert.True(GameObject.Find("explosion_Prefab(Clone)").transform.position == new Vector3(3872.855f, -132.8877f, -1212.42f));
	}

	/// <summary>Waypoints 1 to 5 ahead, a trigger on the first two, the w1 … w6 lights, the marker and
	/// a cockpit camera apart from the main one.</summary>
	void LoadRoute(string scene)
	{
		Load(scene, null, () =>
		{
			GameObject cam = new GameObject("main camera");
			cam.tag = "MainCamera";
			cam.AddComponent<Camera>();
			GameObject cockpit = new GameObject("cockpit camera");
			cockpit.transform.position = new Vector3(5, 3, 0);
			GameObject m = new GameObject("waypoint marker");
			m.AddComponent<Renderer>();
			marker = m.AddComponent<target_waypoint>();
			marker.aTexture = new Texture2D();
			marker.CockpitCamera = cockpit.AddComponent<Camera>();
			points = new GameObject[5];
			lights = new Renderer[6];
			for (int i = 0; i < 5; i++)
			{
				points[i] = new GameObject("waypoint " + (i + 1));
				points[i].transform.position = new Vector3(-40 + 20 * i, 10 - 5 * i, 200);
			}
			marker.target = points[0].transform;
			marker.target2 = points[1].transform;
			marker.target3 = points[2].transform;
			marker.target4 = points[3].transform;
			marker.target5 = points[4].transform;
			points[0].AddComponent<Collider>().isTrigger = true;
			points[0].AddComponent<waypoint1>();
			points[1].AddComponent<Collider>().isTrigger = true;
			points[1].AddComponent<waypoint2>();
			System.Type[] w = { typeof(w1), typeof(w2), typeof(w3), typeof(w4), typeof(w5), typeof(w6) };
			for (int i = 0; i < 6; i++)
			{
				GameObject light = new GameObject("w" + (i + 1));
				lights[i] = light.AddComponent<Renderer>();
				light.AddComponent(w[i]);
			}
		});
	}

	/// <summary>The marker must be drawn where the camera of the view sees waypoint n.</summary>
	void AssertMarkerAt(int n)
	{
		Camera cam = Flir_script.inCockpit ? marker.CockpitCamera : Camera.main;
		Vector3 p = cam.WorldToScreenPoint(points[n - 1].transform.position);
		GUI.Drawn drawn = GUI.drawn.Find(d => d.texture == marker.aTexture);
		Assert.Equal(p.x, drawn.rect.x, 2);
		Assert.Equal(Screen.height - p.y - marker.yOffset, drawn.rect.y, 2);
	}

	[Fact]
	public void ReachingWaypointOneShowsWaypointTwo()
	{
		LoadRoute("Nevada3");
		AssertMarkerAt(1);
		Assert.Equal(Color.white, lights[0].material.color);
		MoveTo(points[0]);
		Assert.True(target_waypoint.waypoint1_reached);
		Assert.Equal(2, target_waypoint.waypoint_nr);
		Assert.True(points[0] == null);
		AssertMarkerAt(2);
		Assert.Equal(Color.yellow, lights[0].material.color);
		Assert.Equal(Color.white, lights[1].material.color);
	}

	/// <summary>Which waypoint each mission shows once waypoint 2 is reached or its goal is met, in the
	/// third-person and the cockpit view.</summary>
	[Theory]
	[InlineData("Level6", true, true, false, 3)]
	[InlineData("Level6", false, false, true, 3)]
	[InlineData("Udoli1", false, false, true, 2)]
	[InlineData("Udoli1", true, true, true, 3)]
	[InlineData("Level7", false, true, true, 1)]
	[InlineData("Level5", true, false, false, 1)]
	public void MissionShowsItsWaypoint(string scene, bool cockpit, bool reached2, bool goalMet, int shown)
	{
		LoadRoute(scene);
		MissionTargets.Static("Complete_mission_" + Level.in_missionNr, "splneno").SetValue(null, goalMet);
		if (cockpit) Tap(view);
		if (reached2) MoveTo(points[1]);
		Engine.Step(0.02f);
		AssertMarkerAt(shown);
	}

	/// <summary>No marker while paused in third-person view, after the mission, or behind the camera.</summary>
	[Theory]
	[InlineData("paused")]
	[InlineData("complete")]
	[InlineData("behind")]
	public void MarkerHidden(string why)
	{
		LoadRoute("Nevada3");
		if (why == "paused") Tap(pause);
		if (why == "complete") Mission_complete.missionComplete = true;
		if (why == "behind") points[0].transform.position = new Vector3(0, 0, -200);
		Engine.Step(0.02f);
		Assert.DoesNotContain(GUI.drawn, d => d.texture == marker.aTexture);
		if (why == "paused") Tap(pause);
	}
}
