using System;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>Targets as a mission scene holds them: a named, tagged box with its Destruction_* script,
/// whose prefab fields hold blank placeholders named after the fields.</summary>
static class MissionTargets
{
	public static GameObject Make(string name, string script, Vector3 position, string tag = "target")
	{
		GameObject go = new GameObject(name);
		go.tag = tag;
		go.transform.position = position;
		go.AddComponent<Collider>().size = new Vector3(4, 4, 4);
		go.AddComponent<Renderer>();
		if (script == null) return go;
		Component c = go.AddComponent(Type(script));
		foreach (FieldInfo f in c.GetType().GetFields())
			if (f.FieldType == typeof(GameObject))
				f.SetValue(c, Engine.Prefab(new GameObject(f.Name == "lehky_vrak" ? "most_vrak_low_prefab" : f.Name)));
		return go;
	}

	public static Type Type(string name) { return typeof(Level).Assembly.GetType(name); }

	/// <summary>A static flag or counter of a game class, by name.</summary>
	public static FieldInfo Static(string type, string field = "getHit") { return Type(type).GetField(field); }
}

/// <summary>Job 14: a raised hit flag (or a hit from "missile") turns a target into its wreck.</summary>
public class TargetTests : GameTest
{
	GameObject target;

	void Load(string scene, string script, string name = "target", System.Action more = null)
	{
		Engine.LoadScene(scene, () =>
		{
			new GameObject("level").AddComponent<Level>();
			new GameObject("lock").AddComponent<target_helfires>();
			target = MissionTargets.Make(name, script, new Vector3(1, 2, 3));
			if (more != null) more();
		});
		Engine.Step(0.02f);
	}

	static Vector3 At(string clone) { return GameObject.Find(clone + "(Clone)").transform.position; }

	[Fact]
	public void RaisedFlagLeavesExplosionAndWreckAndMovesTheLock()
	{
		GameObject next = null;
		Load("Level7", "Destruction_US_truck", "US_truck", () =>
		{
			target.transform.rotation = Quaternion.Euler(0, 90, 0);
			next = MissionTargets.Make("uaz_1", "Destruction_uaz_1", new Vector3(-10, 0, 20));
		});

		Destruction_US_truck.getHit = true;
		Engine.Step(0.02f);
		Assert.True(target == null);
		Assert.Equal(new Vector3(1, 2, 3), At("explosion_Prefab"));
		GameObject wreck = GameObject.Find("tank_vrak_Prefab(Clone)");
		Assert.Equal(new Vector3(1, 2, 3), wreck.transform.position);
		Assert.True(wreck.transform.rotation == Quaternion.Euler(0, 90, 0));
		Engine.Step(0.02f);
		Assert.True(target_helfires.locked);
		Assert.Same(next.transform, target_helfires.targetPos);
	}

	/// <summary>Targets that a body striking them destroys: by name ("missile") or by impact speed.</summary>
	[Theory]
	[InlineData("Destruction_strecha", "missile", 1f, true)]
	[InlineData("Destruction_strecha", "rock", 1f, false)]
	[InlineData("Destruction_civil_1", "car", 3.5f, true)]
	[InlineData("Destruction_civil_1", "car", 3f, false)]
	[InlineData("Destruction_palma", "rock", 0.1f, true)]
	public void StrikingBodyDestroysTheTarget(string script, string striker, float speed, bool destroyed)
	{
		Load("Level7", script);
		GameObject body = new GameObject(striker);
		body.transform.position = new Vector3(1, 2, 0.5f);
		body.AddComponent<Collider>();
		Rigidbody r = body.AddComponent<Rigidbody>();
		r.useGravity = false;
		r.velocity = new Vector3(0, 0, speed);
		Engine.Run(0.1f);
		Assert.Equal(destroyed, target == null);
	}

	/// <summary>Soldiers leave their body at a fixed spot of each mission (or where they stood), and
	/// ignore a hit in a mission that is not theirs.</summary>
	[Theory]
	[InlineData("Destruction_Sarge_1", "Level5", true, 5709.191f, -143.7854f, 3761.776f)]
	[InlineData("Destruction_Sarge_1", "Level7", false, 0, 0, 0)]
	[InlineData("Destruction_Sarge_klecici", "Level8", true, 2345.583f, -146.3f, 998.0785f)]
	[InlineData("Destruction_Sarge_klecici_2", "Level5", false, 0, 0, 0)]
	[InlineData("Destruction_Sarge_3", "Level11", true, 1, 2, 3)]
	[InlineData("Destruction_Sarge_2", "Level9", true, 4907.842f, 66.14632f, -42.65004f)]
	public void SoldierBodyLiesWhereItsMissionPutsIt(string script, string scene, bool dies, float x, float y, float z)
	{
		Load(scene, script);
		MissionTargets.Static(script).SetValue(null, true);
		Engine.Step(0.02f);
		Assert.Equal(dies, target == null);
		if (dies) Assert.True(At("Sarge_dead_Prefab") == new Vector3(x, y, z));
	}

	/// <summary>Per-mission knock-on rules: another target's flag kills this one, or a hit only
	/// stops it.</summary>
	[Theory]
	[InlineData("Udoli1", "Destruction_terrorist_1", "Destruction_uaz_2", "flag")]
	[InlineData("Level11", "Destruction_terrorist_1", "Destruction_toyota", "removed")]
	[InlineData("Level7", "Destruction_terrorist_1", "Destruction_terrorist_1", "removed")]
	[InlineData("Level5", "Destruction_terrorist_1", "Destruction_terrorist_1", "stopped")]
	[InlineData("Level12", "Destruction_civil_1", "Destruction_ar_house", "removed")]
	[InlineData("Level11", "Destruction_Sarge_2", "Destruction_Nakladak", "removed")]
	public void MissionRuleDecidesTheTargetsFate(string scene, string script, string raised, string fate)
	{
		Load(scene, script);
		AI_move_multiple.speed = 5;
		MissionTargets.Static(raised).SetValue(null, true);
		Engine.Run(0.06f);
		Assert.Equal(fate == "removed", target == null);
		if (fate == "removed") return;
		Assert.True((bool)MissionTargets.Static(script).GetValue(null));
		Assert.Equal(fate == "stopped", target.collider.isTrigger);
		Assert.Equal(fate == "stopped" ? 0 : 5, AI_move_multiple.speed);
	}

	/// <summary>The house and the bridge fall in two stages and stay in the scene.</summary>
	[Theory]
	[InlineData("Destruction_most")]
	[InlineData("Destruction_ar_house")]
	public void TwoStageTargetFallsInTwoSteps(string script)
	{
		Load("Level8", script);
		MissionTargets.Static(script, "getHit1").SetValue(null, true);
		Engine.Step(0.02f);
		Assert.False(target.renderer.enabled);
		Assert.NotNull(GameObject.Find("most_vrak_low_prefab(Clone)"));
		Assert.Null(GameObject.Find("tank_vrak_Prefab(Clone)"));

		target_helfires.tempLocked = false;
		MissionTargets.Static(script).SetValue(null, true);
		Engine.Step(0.02f);
		Assert.Null(GameObject.Find("most_vrak_low_prefab(Clone)"));
		Assert.NotNull(GameObject.Find("tank_vrak_Prefab(Clone)"));
		Assert.True(target != null);
		Assert.True(target_helfires.tempLocked);
	}
}
