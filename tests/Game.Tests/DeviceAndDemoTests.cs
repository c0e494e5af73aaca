/*
 * Drives the game's layout, credits, shader-demo and camera-demo scripts through the test engine
 * and checks what they leave behind. Each test first sets static inputs such as the device
 * generation, Screen.width or the quality settings, then loads a scene whose callback builds the
 * objects the scripts need, and steps the engine so those scripts run. The assertions then read
 * inset rectangles, quality settings, the recorded GUI draws, the camera's replacement shader or
 * transforms.
 */
using UnityEngine;
using Xunit;

/// <summary>Job 24: each device generation (or a screen over 2000 px) picks its insets; exact
/// screen widths size the width-keyed buttons; antialiasing per device and mission.</summary>
public class DeviceLayoutTests : GameTest
{
	/// <summary>
	/// The iPad2Gen rows show the width switch: at 2048 it gets the same -820, 600, 160 inset as an
	/// iPad3Gen, and at 1024 exactly half of it, while iPad1Gen falls to the -20, -20, 40 inset.
	/// </summary>
	[Theory]
	[InlineData(iPhoneGeneration.iPad3Gen, 1024, -820, 600, 160)]
	[InlineData(iPhoneGeneration.iPad2Gen, 2048, -820, 600, 160)]
	[InlineData(iPhoneGeneration.iPad2Gen, 1024, -410, 300, 80)]
	[InlineData(iPhoneGeneration.iPhone5, 1136, -470, 240, 80)]
	[InlineData(iPhoneGeneration.iPodTouch5Gen, 1136, -380, 240, 80)]
	[InlineData(iPhoneGeneration.iPad1Gen, 1024, -20, -20, 40)]
	public void EachDeviceGenerationPicksItsInset(iPhoneGeneration device, int width, float x, float y, float size)
	{
		iPhoneSettings.generation = device;
		Screen.width = width;
		gear button = null;
		Engine.LoadScene("Level7", () => button = Button<gear>(0.9f, 0.1f));
		Engine.Step(0.02f);
		Assert.Equal(new Rect(x, y, size, size), button.guiTexture.pixelInset);
	}

	/// <summary>
	/// 2048 is not one of the widths this button keys on, so the quit button keeps the -20, -20,
	/// 40, 40 inset, even though the gear button treats that same width as a large screen.
	/// </summary>
	[Theory]
	[InlineData(2560, 0, 0, 400, 180)]
	[InlineData(960, -20, 0, 200, 90)]
	[InlineData(2048, -20, -20, 40, 40)]
	public void QuitButtonFollowsTheListedWidthsOnly(int width, float x, float y, float w, float h)
	{
		Screen.width = width;
		GUI_guit quit = null;
		Engine.LoadScene("Level7", () => quit = Button<GUI_guit>(0.5f, 0.5f));
		Engine.Step(0.02f);
		Assert.Equal(new Rect(x, y, w, h), quit.guiTexture.pixelInset);
	}

	[Theory]
	[InlineData(iPhoneGeneration.iPad1Gen, "Level7", 0, false)]
	[InlineData(iPhoneGeneration.iPhone5, "Level7", 2, false)]
	[InlineData(iPhoneGeneration.iPad3Gen, "Level7", 4, false)]
	[InlineData(iPhoneGeneration.iPad2Gen, "Level6", 0, false)]
	[InlineData(iPhoneGeneration.iPad2Gen, "Airshow", 2, true)]
	public void AntialiasingFollowsTheDeviceAndMission(iPhoneGeneration device, string scene, int antiAliasing, bool good)
	{
		iPhoneSettings.generation = device;
		// Starting at 4 and level 0 means that a row expecting 0 or 2, or the Good level, shows
		// the value was written during loading; the iPad3Gen row expects the starting 4.
		QualitySettings.antiAliasing = 4;
		QualitySettings.currentLevel = 0;
		Engine.LoadScene(scene, () =>
		{
			new GameObject("Level").AddComponent<Level>();
			Button<GUI_rotor>(0.9f, 0.5f);
			Button<GUI_GameOver>(0.5f, 0.5f);
			GameObject h = new GameObject("helicopter");
			h.AddComponent<Rigidbody>();
			h.AddComponent<helicopter_script>();
		});
		// No step runs after loading, so the settings must already be applied by the time
		// LoadScene returns.
		Assert.Equal(antiAliasing, QualitySettings.antiAliasing);
		Assert.Equal(good, QualitySettings.currentLevel == QualityLevel.Good);
	}
}

/// <summary>Job 25: the credits and control help drawn each GUI pass.</summary>
public class CreditsTests : GameTest
{
	[Fact]
	public void CreditsAndControlHelpAreDrawn()
	{
		Engine.LoadScene("credits", () =>
		{
			new GameObject("credits").AddComponent<cj>();
			new GameObject("instructions").AddComponent<In_Game_Instruction_Script>();
		});
		Engine.Step(0.02f);
		Assert.Equal(4, GUI.drawn.Count);
		for (int i = 0; i < 4; i += 2)
		{
			Assert.StartsWith("Copyright", GUI.drawn[i].text);
			Assert.Equal(new Rect(130, 5, 500, 100), GUI.drawn[i].rect);
			Assert.StartsWith("Use the W and S keys", GUI.drawn[i + 1].text);
			Assert.Equal(new Rect(130, 80, 500, 100), GUI.drawn[i + 1].rect);
		}
	}
}

/// <summary>Job 26: the shader demo's buttons swap the camera's replacement shader.</summary>
public class ShaderDemoTests : GameTest
{
	static void Click(float x, float y)
	{
		// Input.Tap measures y from the bottom, so flipping it against Screen.height lets callers
		// pass GUI coordinates measured from the top; the step that follows lets the GUI pass
		// handle the tap.
		Input.Tap(new Vector2(x, Screen.height - y));
		Engine.Step(0.02f);
	}

	[Fact]
	public void ButtonsSetTheReplacementShaderAndNoEffectResets()
	{
		DemoScene demo = null;
		Engine.LoadScene("DemoScene", () =>
		{
			GameObject cam = new GameObject("Main Camera");
			cam.AddComponent<Camera>();
			demo = cam.AddComponent<DemoScene>();
			demo.holoTex = new Texture2D();
			demo.holo2 = new Shader();
			demo.night = new Shader();
			demo.sobel3 = new Shader();
		});
		Engine.Step(0.02f);
		Assert.Equal(17, GUI.drawn.Count);
		Click(60, 130);
		Assert.Same(demo.holo2, demo.camera.replacementShader);
		Assert.Same(demo.holoTex, Shader.globalTextures["_HoloTex"]);
		Click(60, 150);
		Assert.Same(demo.night, demo.camera.replacementShader);
		Assert.Equal(Color.green, Shader.globalColors["_VisionColor"]);
		// A tap at x 200 on the same row hits no button, so the night shader stays.
		Click(200, 150);
		Assert.Same(demo.night, demo.camera.replacementShader);
		Click(60, 330);
		Assert.Same(demo.sobel3, demo.camera.replacementShader);
		Click(60, 10);
		Assert.Null(demo.camera.replacementShader);
	}
}

/// <summary>Job 27: the orbit switch and the free camera.</summary>
public class CameraDemoTests : GameTest
{
	[Fact]
	public void OrbitOnDetachesTheTargetAndOffReattachesIt()
	{
		EnableOrbit rig = null;
		Transform target = null;
		Engine.LoadScene("DemoScene", () =>
		{
			rig = new GameObject("rig").AddComponent<EnableOrbit>();
			target = new GameObject("target").transform;
			target.parent = rig.transform;
			GameObject cam = new GameObject("camera");
			rig.tbdo = cam.AddComponent<TBDragOrbit>();
			rig.tbdo.target = target;
			rig.tbdo.enabled = false;
			rig.tbdot = target.gameObject.AddComponent<TBDragOrbitTarget>();
			rig.tbdot.enabled = false;
		});
		rig.gameObject.SendMessage("On");
		Assert.Null(target.parent);
		Assert.True(rig.tbdo.enabled && rig.tbdot.enabled);
		rig.transform.position = new Vector3(5, 0, 0);
		Assert.Equal(Vector3.zero, target.position);
		rig.gameObject.SendMessage("Off");
		Assert.Same(rig.transform, target.parent);
		Assert.False(rig.tbdo.enabled || rig.tbdot.enabled);
		// While detached, the target stayed at the origin when the rig moved to x 5; reattaching
		// keeps that world position, so moving the rig to x 8 puts the target at 3.
		rig.transform.position = new Vector3(8, 0, 0);
		Assert.Equal(new Vector3(3, 0, 0), target.position);
	}

	[Fact]
	public void FreeCameraMovesAndTurnsByTheAxes()
	{
		Transform cam = null;
		Engine.LoadScene("DemoScene", () => cam = new GameObject("camera").AddComponent<SimpleMove>().transform);
		Input.SetAxis("Horizontal", 1);
		Input.SetAxis("Vertical", 2);
		Input.SetAxis("Mouse X", 2);
		// After one 0.02 s step the position equals the axis values 1 and 2, and Mouse X 2 has
		// turned the yaw by 10 degrees.
		Engine.Step(0.02f);
		Assert.Equal(new Vector3(1, 0, 2), cam.position);
		Assert.Equal(10f, cam.eulerAngles.y, 3);
	}

	/// <summary>
	/// A value outside the range is shifted by 360 at most once and then clamped: -370 becomes -10,
	/// inside -80 to 80; 100 needs no shift and clamps to 80; 370 becomes 10.
	/// </summary>
	[Theory]
	[InlineData(-370, -80, 80, -10)]
	[InlineData(100, -80, 80, 80)]
	[InlineData(370, -360, 360, 10)]
	public void AngleWrapShiftsOnceThenClamps(float v, float min, float max, float result)
	{
		Assert.Equal(result, SimpleMove.AngleWrap(v, min, max));
	}
}
