/*
 * Drives the pause, quit, radar and game-over scripts, and then the menu scripts. Each test taps
 * buttons in a scene built in code and reads back Time, the loaded scene name, PlayerPrefs and the
 * scripts' statics. Quitting takes two loads: GUI_guit loads temp_scene_menu, and a
 * temp_scene_menu component loaded there then picks the campaign or free-flight menu.
 */
using UnityEngine;
using Xunit;

/// <summary>Job 22: pause stops time and shows the objective and quit; quit leaves for the menu;
/// the radar alert; game over clears the crash in sim levels.</summary>
public class PauseTests : GameTest
{
	Pause_script pause;
	GUI_guit quit;
	GUI_objective objective;
	GUI_tail_rotor pedal;

	/// <summary>
	/// The campaign flag adds an empty mission_GO object. In the quit test, this sends quit to
	/// "missions" rather than "Main_menu". One frame is stepped after the load.
	/// </summary>
	void Load(string scene, bool campaign)
	{
		Engine.LoadScene(scene, () =>
		{
			new GameObject("Level").AddComponent<Level>();
			if (campaign) new GameObject("mission_GO");
			Button<GUI_rotor>(0.9f, 0.5f);
			Button<Flir_script>(0.1f, 0.9f);
			pause = Button<Pause_script>(0.5f, 0.9f);
			quit = Button<GUI_guit>(0.5f, 0.5f);
			objective = Button<GUI_objective>(0.5f, 0.7f);
			pedal = Button<GUI_tail_rotor>(0.8f, 0.1f);
			Button<GUI_GameOver>(0.2f, 0.2f);
		});
		Engine.Step(0.02f);
	}

	[Fact]
	public void PauseStopsTimeAndQuitLeavesForTheMenu()
	{
		Load("Level7", false);
		Assert.True(pedal.guiTexture.enabled);
		Assert.False(quit.guiTexture.enabled);
		// Pausing sets timeScale to 0, hides the tail-rotor pedal and shows the quit and objective
		// buttons.
		Tap(pause);
		Assert.Equal(0f, Time.timeScale);
		Assert.False(pedal.guiTexture.enabled);
		Assert.True(quit.guiTexture.enabled);
		Assert.True(objective.guiTexture.enabled);
		// Time.time must not move through a full second of engine run while paused.
		float t = Time.time;
		Engine.Run(1);
		Assert.Equal(t, Time.time);
		Tap(pause);
		Assert.Equal(1f, Time.timeScale);
		Assert.True(pedal.guiTexture.enabled);
		Assert.False(quit.guiTexture.enabled);
		Assert.False(objective.guiTexture.enabled);
		// The game pauses again because quit does nothing until paused.
		Tap(pause);
		Tap(quit);
		Assert.Equal("temp_scene_menu", Application.loadedLevelName);
		// Without mission_GO, the quit stores freeflight as 1.
		Assert.Equal(1, PlayerPrefs.GetInt("freeflight"));
	}

	[Theory]
	[InlineData(true, "missions")]
	[InlineData(false, "Main_menu")]
	public void QuitOpensTheCampaignOrFreeFlightMenu(bool campaign, string menu)
	{
		Load("Level7", campaign);
		Tap(pause);
		Tap(quit);
		// The menu loader scene is loaded by hand, as quit asked. Its component chooses the menu
		// one frame later.
		Engine.LoadScene("temp_scene_menu", () => new GameObject("loader").AddComponent<temp_scene_menu>());
		Engine.Step(0.02f);
		Assert.Equal(menu, Application.loadedLevelName);
	}

	[Fact]
	public void Nevada1NoteFreezesTimeWhateverTheAwakeOrderAndQuitWhilePausedRunsTheMenu()
	{
		// The tutorial pref and the Nevada1 name make the pause note freeze time on the first
		// frame.
		PlayerPrefs.SetInt("tutorial", 1);
		Engine.LoadScene("Nevada1", () =>
		{
			Button<GUI_pause_note>(0.5f, 0.3f);
			pause = Button<Pause_script>(0.5f, 0.9f);
			quit = Button<GUI_guit>(0.5f, 0.5f);
		});
		Engine.Step(0.02f);
		Assert.Equal(0f, Time.timeScale);
		Engine.Run(5);
		Tap(pause);
		// The pause tap leaves time frozen. Quitting while paused still loads the menu scene and
		// puts timeScale back to 1.
		Assert.Equal(0f, Time.timeScale);
		Tap(quit);
		Assert.Equal("temp_scene_menu", Application.loadedLevelName);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void QuitIsDeadUntilPaused()
	{
		Load("Level7", false);
		// A tap before any pause neither changes the scene nor writes the freeflight key.
		Tap(quit);
		Assert.Equal("Level7", Application.loadedLevelName);
		Assert.False(PlayerPrefs.HasKey("freeflight"));
	}

	[Fact]
	public void RadarAlertBeepsAfterTwoSecondsAndHides()
	{
		GUI_radar radar = null;
		Engine.LoadScene("Level7", () =>
		{
			radar = Button<GUI_radar>(0.7f, 0.7f);
			// The beep goes through the button's own AudioSource, so its play count is the beep
			// count.
			radar.audioBeep = radar.audio;
		});
		// Trace: the alert is hidden at 1.9 s and shown with one beep by 2.1 s. It is hidden again
		// by 7.2 s.
		Engine.Run(1.9f);
		Assert.False(radar.guiTexture.enabled);
		Engine.Run(0.2f);
		Assert.True(radar.guiTexture.enabled);
		Assert.True(radar.show);
		Assert.Equal(1, radar.audio.plays);
		Engine.Run(5.1f);
		Assert.False(radar.guiTexture.enabled);
	}

	[Theory]
	[InlineData("Level7", false)]
	[InlineData("Level7_arcade", true)]
	public void GameOverClearsTheCrashInSimLevels(string scene, bool crashed)
	{
		// Both flags are set before the load. In Level7 the crash is cleared, in Level7_arcade it
		// stays, and gameOver is cleared in both.
		helicopter_script.crashedHelicopter = true;
		GUI_GameOver.gameOver = true;
		Load(scene, false);
		Assert.Equal(crashed, helicopter_script.crashedHelicopter);
		Assert.False(GUI_GameOver.gameOver);
	}
}

/// <summary>Job 23: menu buttons, panels, the rate prompt, loading screens and the menu music.</summary>
public class MenuTests : GameTest
{
	Info info;

	/// <summary>
	/// The low-res flag adds a LowRes object. Info gets both face textures so the tap can be
	/// checked by the texture swap.
	/// </summary>
	void LoadInfo(string scene, bool lowRes)
	{
		Engine.LoadScene(scene, () =>
		{
			new GameObject("resolution").AddComponent<Resolution_script>();
			if (lowRes) new GameObject("lowres").AddComponent<LowRes>();
			Button<RateTheApp>(0.8f, 0.9f);
			info = Button<Info>(0.1f, 0.1f);
			info.guiFreeFlight = new Texture2D();
			info.guiFreeFlight_tapped = new Texture2D();
		});
		Engine.Step(0.02f);
	}

	/// <summary>
	/// Rows: Info toggles between menu and info. When low res is on, it uses the LO_ scenes
	/// instead.
	/// </summary>
	[Theory]
	[InlineData("Main_menu", false, "Info")]
	[InlineData("Info", false, "Main_menu")]
	[InlineData("Main_menu_LO", true, "LO_Info")]
	[InlineData("LO_Info", true, "Main_menu_LO")]
	public void InfoTapGoesToInfoAndBack(string scene, bool lowRes, string next)
	{
		LoadInfo(scene, lowRes);
		AudioSource click = info.audio;
		GUITexture face = info.guiTexture;
		Tap(info);
		Assert.Equal(next, Application.loadedLevelName);
		Assert.Equal(1, click.plays);
		Assert.Same(info.guiFreeFlight_tapped, face.texture);
	}

	[Fact]
	public void TheLowResFlagOutlivesALaterSceneWithAResolutionScript()
	{
		// The low-res flag set here must hold after LO_Info loads without LowRes, so Info still
		// leads back to Main_menu_LO.
		LoadInfo("Main_menu_LO", true);
		Tap(info);
		LoadInfo("LO_Info", false);
		Tap(info);
		Assert.Equal("Main_menu_LO", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void InfoIgnoresATapOutsideItOrUnderTheRatePrompt(bool ratePrompt)
	{
		LoadInfo("Main_menu", false);
		RateTheApp.rateClicked = ratePrompt;
		// With the rate prompt open, even a centred tap is ignored. Otherwise the tap lands on a
		// point away from the button. In both cases, no click sound plays.
		if (ratePrompt) Tap(info);
		else { Input.Tap(new Vector2(500, 500)); Engine.Step(0.02f); }
		Assert.Equal("Main_menu", Application.loadedLevelName);
		Assert.Equal(0, info.audio.plays);
	}

	/// <summary>
	/// This works like Button, but the object sits at the screen centre with a 100-pixel inset.
	/// Panels are only checked for being enabled.
	/// </summary>
	static T Panel<T>() where T : MonoBehaviour, new()
	{
		GameObject go = new GameObject(typeof(T).Name);
		go.transform.position = new Vector3(0.5f, 0.5f, 0);
		go.AddComponent<GUITexture>().pixelInset = new Rect(-50, -50, 100, 100);
		go.AddComponent<AudioSource>();
		return go.AddComponent<T>();
	}

	[Fact]
	public void PanelButtonsShowTheirBackgrounds()
	{
		New_game missions = null;
		FreeFlight freeFlight = null;
		OtherSims others = null;
		GUITexture missionBack = null, freeBack = null, otherBack = null, briefing = null;
		Engine.LoadScene("Main_menu", () =>
		{
			missions = Button<New_game>(0.2f, 0.9f);
			freeFlight = Button<FreeFlight>(0.4f, 0.9f);
			others = Button<OtherSims>(0.6f, 0.9f);
			missionBack = Panel<GUI_Mission_background>().guiTexture;
			freeBack = Panel<GUI_FreeFlight_background>().guiTexture;
			otherBack = Panel<GUI_OtherSims_background>().guiTexture;
			briefing = Panel<GUI_OtherSims_briefing>().guiTexture;
		});
		Engine.Step(0.02f);
		Assert.False(missionBack.enabled || freeBack.enabled || otherBack.enabled || briefing.enabled);
		// The missions button toggles its background. The other-sims button shows its background
		// and briefing together.
		Tap(missions);
		Assert.True(missionBack.enabled);
		Tap(missions);
		Assert.False(missionBack.enabled);
		Tap(freeFlight);
		Assert.True(freeBack.enabled);
		Tap(others);
		Assert.True(otherBack.enabled && briefing.enabled);
	}

	[Fact]
	public void RatePromptOpensTheStoreOrCancels()
	{
		RateTheApp rate = null;
		GUI_rate store = null;
		GUI_rateBackground back = null;
		GUI_rateCancel cancel = null;
		Engine.LoadScene("Main_menu", () =>
		{
			rate = Button<RateTheApp>(0.8f, 0.9f);
			store = Button<GUI_rate>(0.4f, 0.3f);
			back = Panel<GUI_rateBackground>();
			cancel = Button<GUI_rateCancel>(0.6f, 0.3f);
		});
		Engine.Step(0.02f);
		Assert.False(store.guiTexture.enabled || back.guiTexture.enabled || cancel.guiTexture.enabled);
		Tap(rate);
		Assert.True(store.guiTexture.enabled && back.guiTexture.enabled && cancel.guiTexture.enabled);
		Tap(cancel);
		// Cancel needs one more frame before all three hide. The null openedURL shows that cancel
		// opened nothing.
		Engine.Step(0.02f);
		Assert.False(store.guiTexture.enabled || back.guiTexture.enabled || cancel.guiTexture.enabled);
		Assert.Null(Application.openedURL);
		Tap(rate);
		Tap(store);
		Engine.Step(0.02f);
		Assert.False(store.guiTexture.enabled);
		// The store button opens an itms-apps URL, hides the prompt and records RateAppShowed as
		// 1.
		Assert.StartsWith("itms-apps://", Application.openedURL);
		Assert.Equal(1, PlayerPrefs.GetInt("RateAppShowed"));
	}

	[Fact]
	public void LoadingScreenLoadsTheChosenSceneAndShowsPercent()
	{
		GUITexture image = null;
		// The static temp_load names the scene that the loading screen loads.
		Menu_controls.temp_load = "Level7";
		Engine.LoadScene("temp_scene", () =>
		{
			new GameObject("loader").AddComponent<temp_scene>();
			image = Button<Loading_img>(0.5f, 0.5f).guiTexture;
		});
		Engine.Step(0.02f);
		Assert.Equal("0 %", GUI.drawn.Find(d => d.kind == "Label").text);
		// One frame shows a "0 %" label, sets the image to a 1024 × 768 inset centred on its
		// point, and loads Level7.
		Assert.Equal(new Rect(-512, -384, 1024, 768), image.pixelInset);
		Assert.Equal("Level7", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(false, true)]
	[InlineData(true, false)]
	public void EscapeQuitsUnlessBackWasPressed(bool backPressed, bool quits)
	{
		Engine.LoadScene("Main_menu", () => Button<Loading_img>(0.5f, 0.5f));
		Engine.Step(0.02f);
		// With Escape held, the game quits only when backPressed is false.
		Loading_img.backPressed = backPressed;
		Input.SetKey(KeyCode.Escape, true);
		Engine.Step(0.02f);
		Assert.Equal(quits, Application.quitCalled);
	}

	[Fact]
	public void MusicPlaysOnceAcrossScenesAndStops()
	{
		music first = null, second = null;
		Engine.LoadScene("Main_menu", () =>
		{
			new GameObject("reset").AddComponent<variables_reset>();
			first = new GameObject("music").AddComponent<music>();
		});
		Engine.Step(0.02f);
		// The second music object is destroyed when Info loads, while the first survives the load.
		// Setting stopMusic destroys the first and clears musicPlay.
		Engine.LoadScene("Info", () => second = new GameObject("music").AddComponent<music>());
		Engine.Step(0.02f);
		Assert.True(first);
		Assert.False(second);
		Menu_controls.stopMusic = true;
		Engine.Step(0.02f);
		Assert.False(first);
		Assert.False(variables_reset.musicPlay);
	}
}
