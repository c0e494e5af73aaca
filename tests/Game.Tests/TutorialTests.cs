/*
 * Builds a flight scene with on-screen buttons, a gravity-free helicopter over a flat ground and
 * hint overlays, then taps and holds the buttons while stepping time to check when each hint
 * appears and goes away. The Nevada1 tests follow the tutorial chain from the pause note through
 * the engine, rotor, hover, gear, pedal, view and control hints to the completion note. They also
 * check that with the tutorial flag off no hint shows and time keeps running. The Nevada2 test
 * checks the weapon hints against the stage number in NOTE_variables.stav.
 */
using UnityEngine;
using Xunit;

/// <summary>Job 21: the tutorial hints of mission 1 hand on from step to step; mission 2's weapon
/// hints follow NOTE_variables.stav.</summary>
public class TutorialTests : GameTest
{
	/// <summary>
	/// The buttons and notes are kept in fields because the Load callbacks create them and the
	/// tests tap or inspect them afterwards.
	/// </summary>
	engine_button engine;
	Pause_script pause;
	Hover hover;
	gear gearButton;
	GUI_tail_rotor right;
	GUI_tail_rotor_negative left;
	Flir_script view;
	GUI_target_switch lockButton;
	GameObject heli;
	NOTE_engOn engOn;
	NOTE_rotor rotor;
	NOTE_hover hoverNote;
	NOTE_gear gearNote;
	NOTE_pedals pedals;
	NOTE_views views;
	NOTE_control control;
	NOTE_tutorial1_complete complete;
	GUI_pause_note pauseNote;
	GUI_calibrate_note calibrate;
	GUI_rotor_note rotorNote;
	Hover_note hoverHint;
	views_note viewsHint;

	/// <summary>A hint overlay at the screen centre with its texture.</summary>
	static T Note<T>() where T : MonoBehaviour, new()
	{
		GameObject go = new GameObject(typeof(T).Name);
		// 0.5, 0.5 is the screen centre in the viewport coordinates that a GUITexture is placed
		// by.
		go.transform.position = new Vector3(0.5f, 0.5f, 0);
		go.AddComponent<GUITexture>();
		return go.AddComponent<T>();
	}

	/// <summary>The flight scene the hints sit in: buttons, the helicopter over the ground, the
	/// altitude gauge.</summary>
	void Load(string scene, bool tutorial, System.Action notes)
	{
		// The preference is only written when tutorial is true; false leaves any stored value as
		// it is.
		if (tutorial) PlayerPrefs.SetInt("tutorial", 1);
		Engine.LoadScene(scene, () =>
		{
			GameObject level = new GameObject("Level");
			level.AddComponent<Level>();
			level.AddComponent<NOTE_variables>();
			level.AddComponent<Tutorial>();
			level.AddComponent<target_helfires>();
			level.AddComponent<Complete_mission_2>();
			Button<GUI_rotor>(0.9f, 0.5f);
			pause = Button<Pause_script>(0.5f, 0.95f);
			engine = Button<engine_button>(0.1f, 0.1f);
			hover = Button<Hover>(0.2f, 0.1f);
			gearButton = Button<gear>(0.9f, 0.1f);
			right = Button<GUI_tail_rotor>(0.8f, 0.2f);
			left = Button<GUI_tail_rotor_negative>(0.6f, 0.2f);
			view = Button<Flir_script>(0.1f, 0.9f);
			lockButton = Button<GUI_target_switch>(0.3f, 0.3f);
			heli = new GameObject("helicopter");
			heli.AddComponent<Rigidbody>().useGravity = false;
			GameObject ground = new GameObject("ground");
			// The ground box is 1 thick and centred at -0.5, so its top is at y 0, where the
			// helicopter starts.
			ground.transform.position = new Vector3(0, -0.5f, 0);
			ground.AddComponent<Collider>().size = new Vector3(1000, 1, 1000);
			new GameObject("gauges").AddComponent<Dashboard_Gauges_Script>().player_gameobject = heli;
			new GameObject("truck").tag = "target";
			// The caller's notes are created last, after the buttons and the helicopter.
			notes();
		});
		Engine.Step(0.02f);
	}

	void LoadMission1(bool tutorial)
	{
		Load("Nevada1", tutorial, () =>
		{
			pauseNote = Note<GUI_pause_note>();
			calibrate = Note<GUI_calibrate_note>();
			rotorNote = Note<GUI_rotor_note>();
			hoverHint = Note<Hover_note>();
			viewsHint = Note<views_note>();
			engOn = Note<NOTE_engOn>();
			engOn.texRPM = new Texture2D();
			rotor = Note<NOTE_rotor>();
			hoverNote = Note<NOTE_hover>();
			gearNote = Note<NOTE_gear>();
			pedals = Note<NOTE_pedals>();
			views = Note<NOTE_views>();
			control = Note<NOTE_control>();
			complete = Note<NOTE_tutorial1_complete>();
		});
	}

	/// <summary>
	/// Lifting the helicopter 20 above the ground and stepping once is how the tests make it
	/// airborne for the flight hints.
	/// </summary>
	void Fly() { heli.transform.position = new Vector3(0, 20, 0); Engine.Step(0.02f); }

	/// <summary>
	/// A destroyed note converts to false, so Shown is false both for a hidden overlay and for a
	/// removed one.
	/// </summary>
	static bool Shown(Component note) { return note && note.guiTexture.enabled; }

	[Fact]
	public void HintsLeadFromEngineStartToTheMenu()
	{
		LoadMission1(true);
		// Dismissing the pause note starts the chain: the engine hint appears 2.1 s later, goes
		// away when the engine is tapped, and comes back showing the RPM texture.
		Tap(pauseNote);
		Engine.Run(2.1f);
		Assert.True(Shown(engOn));
		Tap(engine);
		Assert.False(Shown(engOn));
		Engine.Run(2.1f);
		Assert.True(Shown(engOn));
		Assert.Same(engOn.texRPM, engOn.guiTexture.texture);
		while (!NOTE_rotor.showRotorNote) Engine.Step(0.02f);
		// Once the rotor note's static flag rises, the rotor hint shows, and 1.1 s later both it
		// and the engine hint are destroyed.
		Assert.True(Shown(rotor));
		Engine.Run(1.1f);
		Assert.False(engOn);
		Assert.False(rotor);

		// Each later hint follows the one before. Hover comes first, then gear about 2 s after the
		// hover tap, then pedals, which end once both pedal buttons are held. Views follow, then
		// control for about 5 s, and the completion note about 10 s after that.
		Fly();
		Assert.True(Shown(hoverNote));
		Engine.Run(1);
		Tap(hover);
		Assert.False(hoverNote);
		Engine.Run(2.1f);
		Assert.True(Shown(gearNote));
		Tap(gearButton);
		Engine.Run(2.1f);
		Assert.False(gearNote);
		Engine.Run(1.1f);
		Assert.True(Shown(pedals));
		Hold(right);
		Hold(left);
		Engine.Run(1.1f);
		Assert.False(pedals);
		Engine.Run(1.1f);
		Assert.True(Shown(views));
		Tap(view);
		Engine.Run(1.1f);
		Assert.False(views);
		Engine.Run(2.1f);
		Assert.True(Shown(control));
		Engine.Run(5.1f);
		Assert.False(control);
		Engine.Run(10.1f);
		Assert.True(Shown(complete));
		// Tapping the completion note loads Main_menu and records Levels_open as 1.
		Tap(complete);
		Assert.Equal("Main_menu", Application.loadedLevelName);
		Assert.Equal(1, PlayerPrefs.GetInt("Levels_open"));
	}

	[Fact]
	public void TutorialSwitchNotesFollowCalibrateRotorHoverAndViews()
	{
		LoadMission1(true);
		// With the tutorial on, loading leaves the game at time scale 0 under the pause note until
		// that note is tapped.
		Assert.Equal(0f, Time.timeScale);
		Assert.True(Shown(pauseNote));
		Tap(pauseNote);
		Assert.Equal(1f, Time.timeScale);
		Assert.False(Shown(pauseNote));
		Assert.True(Shown(calibrate));
		// The calibrate note lasts about 7 s and hands on to the rotor note, which is cancelled
		// once rotor velocity reaches 0.45 after the engine tap.
		Engine.Run(7.1f);
		Assert.False(Shown(calibrate));
		Assert.True(Shown(rotorNote));
		Tap(engine);
		while (helicopter_script.rotor_Velocity < 0.45f) Engine.Step(0.02f);
		Assert.True(GUI_rotor_note.guiRotor_note_cancel);
		Assert.False(Shown(rotorNote));
		Fly();
		Assert.True(Shown(hoverHint));
		Tap(hover);
		Assert.False(Shown(hoverHint));
		Engine.Run(1.6f);
		Assert.True(Shown(viewsHint));
		Engine.Run(4.1f);
		Assert.False(Shown(viewsHint));
		Assert.True(views_note.views_note_gone);
	}

	[Fact]
	public void ThePauseNoteEndsAfterFiveRealSeconds()
	{
		LoadMission1(true);
		// Trace: at 4.9 s time is still paused; 0.2 s more makes 5.1 s, past five seconds, so time
		// resumes and the pause flag clears.
		Engine.Run(4.9f);
		Assert.Equal(0f, Time.timeScale);
		Assert.True(Shown(pauseNote));
		Engine.Run(0.2f);
		Assert.Equal(1f, Time.timeScale);
		Assert.False(Shown(pauseNote));
		Assert.False(GUI_pause_note.guiPauseNotePaused);
	}

	[Fact]
	public void APauseAfterTheNoteIsTappedAwayOutlastsItsFiveSeconds()
	{
		LoadMission1(true);
		Tap(pauseNote);
		// 2 s plus 3.1 s runs past five seconds from the note's dismissal, and the player's own
		// pause must still hold at time scale 0.
		Engine.Run(2);
		Tap(pause);
		Engine.Run(3.1f);
		Assert.True(Pause_script.pauseValue);
		Assert.Equal(0f, Time.timeScale);
	}

	[Fact]
	public void TutorialOffShowsNoHintAndLeavesTimeRunning()
	{
		LoadMission1(false);
		Assert.Equal(1f, Time.timeScale);
		Assert.False(GUI_pause_note.guiPauseNotePaused);
		Tap(engine);
		Engine.Run(5);
		Fly();
		Tap(hover);
		Engine.Run(3);
		// Every mission 1 note that could appear in these steps is checked, and the type name
		// labels the failing one.
		foreach (Component note in new Component[] { pauseNote, calibrate, rotorNote, hoverHint, viewsHint, engOn, rotor, hoverNote, gearNote })
			Assert.False(Shown(note), note.GetType().Name);
	}

	[Fact]
	public void ThePauseNoteLeavesOtherScenesRunning()
	{
		// In Nevada2 the pause note neither stops time nor raises its flag, even with the tutorial
		// on.
		Load("Nevada2", true, () => Note<GUI_pause_note>());
		Assert.Equal(1f, Time.timeScale);
		Assert.False(GUI_pause_note.guiPauseNotePaused);
	}

	[Fact]
	public void Mission2WeaponHintsFollowTheStages()
	{
		NOTE_targetView targetView = null;
		NOTE_center center = null;
		NOTE_target target = null;
		NOTE_fire fire = null;
		NOTE_tutorial2_complete done = null;
		Create_missile hellfire = null;
		Load("Nevada2", false, () =>
		{
			targetView = Note<NOTE_targetView>();
			center = Note<NOTE_center>();
			target = Note<NOTE_target>();
			fire = Note<NOTE_fire>();
			done = Note<NOTE_tutorial2_complete>();
			hellfire = Button<Create_missile>(0.7f, 0.7f);
			hellfire.playerHelicopter = heli;
			hellfire.projectile = Prefab("missile");
		});
		// The target view hint waits for flight: 1.1 s on the ground shows nothing, while 1.1 s
		// after Fly shows it at stage 1.
		Engine.Run(1.1f);
		Assert.False(Shown(targetView));
		Fly();
		Engine.Run(1.1f);
		Assert.True(Shown(targetView));
		Assert.Equal(1, NOTE_variables.stav);
		// Two taps on the view button remove the target view hint; the centre hint follows and
		// gives way after 4 s, at stage 3.
		Tap(view);
		Tap(view);
		Assert.False(targetView);
		Engine.Run(1.1f);
		Assert.True(Shown(center));
		Assert.False(Shown(target));
		Engine.Run(4);
		Assert.False(center);
		Assert.Equal(3, NOTE_variables.stav);
		Engine.Run(1.1f);
		Assert.True(Shown(target));
		// Locking onto the truck tagged target removes the target hint and moves to stage 4, and
		// the fire hint follows 0.6 s later.
		Tap(lockButton);
		Engine.Step(0.02f);
		Assert.False(target);
		Assert.Equal(4, NOTE_variables.stav);
		Engine.Run(0.6f);
		Assert.True(Shown(fire));
		// One hellfire leaves 15 in the rack, and the completion note appears between 9.9 and 10.1
		// s after the launch.
		Tap(hellfire);
		Assert.Equal(15, Create_missile.helfire_number);
		Engine.Run(9.9f);
		Assert.False(Shown(done));
		Engine.Run(0.2f);
		Assert.True(Shown(done));
	}
}
