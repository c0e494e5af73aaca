/*
 * Checks that loading a scene sets the static mission number, the weapons flag and the sim and
 * arcade flags from the scene name alone. It also checks that a main menu holding variables_reset
 * clears the mission again. Each load steps one frame so the scripts' start-up runs.
 */
using UnityEngine;
using Xunit;

/// <summary>Job 1: a scene load maps the scene name to a mission and a flight mode.</summary>
public class MissionSetupTests : GameTest
{
	static void Load(string scene)
	{
		Engine.LoadScene(scene, () =>
		{
			GameObject level = new GameObject("Level");
			level.AddComponent<Level>();
			level.AddComponent<NOTE_variables>();
			Button<GUI_rotor>(0.9f, 0.5f);
		});
		Engine.Step(0.02f);
	}

	[Theory]
	[InlineData("Level7", 7, false, true, false)]
	[InlineData("LO_Nevada2_arcade", 2, true, false, true)]
	[InlineData("Airshow", 100, false, true, false)]
	[InlineData("Unknown", 0, false, false, false)]
	[InlineData("FreeFlight_arcade", 23, false, false, true)]
	[InlineData("LO_Level9_arcade", 9, false, false, true)]
	public void SceneNameSetsMissionWeaponsAndMode(string scene, int mission, bool noWeapons, bool sim, bool arcade)
	{
		// This is set nonzero so the final check shows that the load resets it.
		NOTE_variables.stav = 5;
		Load(scene);
		Assert.Equal(mission, Level.in_missionNr);
		Assert.Equal(noWeapons, Level.noWeapons);
		Assert.Equal(sim, GUI_rotor.simLevel);
		Assert.Equal(arcade, GUI_rotor.arcadeLevel);
		Assert.Equal(0, NOTE_variables.stav);
	}

	[Fact]
	public void MenuResetClearsTheMission()
	{
		Load("Level7");
		Engine.LoadScene("Main_menu", () => new GameObject("reset").AddComponent<variables_reset>());
		Assert.Equal(0, Level.in_missionNr);
		Assert.True(variables_reset.musicPlay);
	}
}
