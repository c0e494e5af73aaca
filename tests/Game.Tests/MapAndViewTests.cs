/*
 * Tests the map and camera-view scripts on scenes built inside an inherited Load callback. Taps,
 * holds, tilt and frame steps drive each test, which then reads the scripts' static flags, the
 * MouseLook angles and which objects and GUI textures are active. LoadMap and LoadViews build
 * different scenes and fill different fields. The spray test builds its own scene.
 */
using UnityEngine;
using Xunit;

/// <summary>Jobs 19 and 20: the map (camera, icon, overlay, zoom, hint) and the views (third,
/// cockpit, FLIR with its crosshairs, zoom, mouse look and water).</summary>
public class MapAndViewTests : PlayerSceneTest
{
	/// <summary>
	/// LoadMap fills these fields. LoadViews fills view and pause again, so a test reads only what
	/// its own loader built.
	/// </summary>
	Flir_script view;
	Pause_script pause;
	GameObject mapCam;
	Map_Icon icon;
	map_zoom_in zoomIn;
	map_zoom_out zoomOut;
	Map_overlay overlay;
	GUI_map_note hint;

	void LoadMap()
	{
		// The player starts at (10, 101, 20) with yaw 30°. The map camera starts at (0, 3000, 0)
		// and follows the player. Once the map opens, the camera should stand at the player's x
		// and z at height 3000, as the first test checks.
		Load("Level7", new Vector3(10, 101, 20), true, () =>
		{
			player.transform.rotation = Quaternion.Euler(0, 30, 0);
			view = Button<Flir_script>(0.1f, 0.9f);
			pause = Button<Pause_script>(0.5f, 0.9f);
			mapCam = new GameObject("map camera");
			mapCam.transform.position = new Vector3(0, 3000, 0);
			mapCam.AddComponent<Camera>().orthographicSize = 1500;
			mapCam.AddComponent<Map_camera_follow>().Target = player.transform;
			new GameObject("map").AddComponent<Map_script>().camera_map = mapCam;
			icon = Button<Map_Icon>(0.9f, 0.1f);
			zoomIn = Button<map_zoom_in>(0.8f, 0.3f);
			// Each zoom button changes this camera's orthographicSize, which starts at 1500.
			zoomIn.minimap_Camera = mapCam.camera;
			zoomOut = Button<map_zoom_out>(0.8f, 0.2f);
			zoomOut.minimap_Camera = mapCam.camera;
			overlay = Button<Map_overlay>(0.5f, 0.5f);
			hint = Button<GUI_map_note>(0.5f, 0.6f);
			hint.GUI_tex = new Texture2D();
		});
	}

	[Fact]
	public void MapButtonShowsTheMapCameraOverTheHelicopter()
	{
		LoadMap();
		Assert.False(mapCam.active);
		Assert.True(icon.guiTexture.enabled);
		Assert.False(zoomIn.guiTexture.enabled);
		Assert.False(overlay.guiTexture.enabled);
		Assert.True(hint.guiTexture.enabled);

		Tap(icon);
		// This runs 0.1 s so the follow script can bring the map camera over the player before the
		// position and yaw checks.
		Engine.Run(0.1f);
		Assert.True(Map_script.showMap);
		Assert.True(mapCam.active);
		Assert.Equal(new Vector3(10, 3000, 20), mapCam.transform.position);
		// The yaw is the player's 30°, compared to three decimals.
		Assert.Equal(30f, mapCam.transform.eulerAngles.y, 3);
		Assert.True(zoomIn.guiTexture.enabled);
		Assert.True(zoomOut.guiTexture.enabled);
		Assert.True(overlay.guiTexture.enabled);
		Engine.Run(0.2f);
		// The hint is gone after 0.3 s with the map open. Unity's Object bool conversion is false
		// once an object is destroyed.
		Assert.False(hint);

		Tap(icon);
		Engine.Step(0.02f);
		Assert.False(mapCam.active);
	}

	[Theory]
	[InlineData(true, 1000f, 500f)]
	[InlineData(true, 500f, 500f)]
	[InlineData(false, 5000f, 5500f)]
	[InlineData(false, 5500f, 5500f)]
	public void ZoomStepsBy500WithinItsLimits(bool zoomingIn, float size, float after)
	{
		LoadMap();
		Tap(icon);
		// The size is set after the map opens so the zoom buttons are enabled. Rows: in from 1000
		// gives 500, in from 500 stays at 500, out from 5000 gives 5500, out from 5500 stays at
		// 5500.
		mapCam.camera.orthographicSize = size;
		// The cast gives the conditional operator one common type for the two button types.
		Tap(zoomingIn ? (Component)zoomIn : zoomOut);
		Assert.Equal(after, mapCam.camera.orthographicSize);
	}

	[Fact]
	public void MapGoesOffWhilePausedOrInFlirAndAHeldTouchClosesIt()
	{
		LoadMap();
		Tap(icon);
		Tap(pause);
		Assert.False(mapCam.active);
		Assert.False(zoomIn.guiTexture.enabled);
		// After unpausing, one more frame passes before the map camera counts as back.
		Tap(pause);
		Engine.Step(0.02f);
		Assert.True(mapCam.active);

		// View taps cycle third, cockpit, FLIR, third. The cockpit keeps the map camera but hides
		// the icon and overlay. FLIR turns it off, and the return to third turns it on again.
		Tap(view);
		Engine.Step(0.02f);
		Assert.True(Flir_script.inCockpit);
		Assert.True(mapCam.active);
		Assert.False(icon.guiTexture.enabled);
		Assert.False(overlay.guiTexture.enabled);
		Tap(view);
		Engine.Step(0.02f);
		Assert.False(mapCam.active);
		Tap(view);
		Engine.Step(0.02f);
		Assert.True(mapCam.active);

		// This is a held touch on no button. After release and one more frame, the map closes.
		Input.Hold(new Vector2(512, 384));
		Engine.Step(0.02f);
		Input.ReleaseTouches();
		Engine.Step(0.02f);
		Assert.False(Map_script.showMap);
		Assert.False(mapCam.active);
	}

	Flir_fov zoom;
	GUI_target_switch lockButton;
	GameObject flirCam, smartWater, flirWater, target;
	GUITexture cross, lockCross, centreCross;
	/// <summary>
	/// Two separate textures let Assert.Same tell which crosshair the FLIR view shows.
	/// </summary>
	Texture2D wideTex = new Texture2D(), closeTex = new Texture2D();

	void LoadViews()
	{
		// The FLIR camera is a child of the player at local (0, -1, 2) and carries MouseLook. The
		// tilt test compares its local rotation with MouseLook's static angles.
		Load("Level8", new Vector3(0, 100, 0), false, () =>
		{
			view = Button<Flir_script>(0.1f, 0.9f);
			zoom = Button<Flir_fov>(0.2f, 0.9f);
			pause = Button<Pause_script>(0.5f, 0.9f);
			new GameObject("hellfire targets").AddComponent<target_helfires>();
			lockButton = Button<GUI_target_switch>(0, 0);
			flirCam = new GameObject("flir camera");
			flirCam.transform.parent = player.transform;
			flirCam.transform.localPosition = new Vector3(0, -1, 2);
			flirCam.AddComponent<Camera>();
			flirCam.AddComponent<Animation>();
			flirCam.AddComponent<MouseLook>();
			GUI_cross c = Button<GUI_cross>(0.5f, 0.5f);
			c.cross = wideTex;
			c.crossClose = closeTex;
			Button<GUI_cross_TA>(0.5f, 0.5f).cross = new Texture2D();
			Button<GUI_cross_center>(0.5f, 0.5f).cross = new Texture2D();
			cross = c.guiTexture;
			// Button names each object after its script type, so the crosshairs can be found by
			// type name.
			lockCross = GameObject.Find("GUI_cross_TA").guiTexture;
			centreCross = GameObject.Find("GUI_cross_center").guiTexture;
			smartWater = new GameObject("SmartWater");
			flirWater = new GameObject("FlirWater");
			water_switch water = new GameObject("water").AddComponent<water_switch>();
			water.SmartWater = smartWater;
			water.FlirWater = flirWater;
			// This is the tagged target at (300, 0, 400). The lock test expects the FLIR camera to
			// end up facing it.
			target = new GameObject("most");
			target.tag = "target";
			target.transform.position = new Vector3(300, 0, 400);
		});
	}

	[Fact]
	public void ViewButtonCyclesThirdCockpitFlir()
	{
		LoadViews();
		Assert.True(Flir_script.inThird);
		Assert.False(cross.enabled);
		Assert.True(smartWater.active);
		Assert.False(flirWater.active);

		Tap(view);
		Assert.True(Flir_script.inCockpit);
		Assert.False(Flir_script.inThird || Flir_script.inFlir);
		Assert.False(cross.enabled);
		Assert.False(zoom.guiTexture.enabled);

		Tap(view);
		Assert.True(Flir_script.inFlir);
		Assert.False(Flir_script.inThird || Flir_script.inCockpit);
		Assert.True(cross.enabled);
		// FLIR opens on the close texture, and a zoom tap switches it to the wide one.
		Assert.Same(closeTex, cross.texture);
		Assert.True(centreCross.enabled);
		Assert.False(lockCross.enabled);
		Assert.True(zoom.guiTexture.enabled);
		Assert.False(smartWater.active);
		Assert.True(flirWater.active);
		Tap(zoom);
		Assert.Same(wideTex, cross.texture);

		Tap(view);
		Assert.True(Flir_script.inThird);
		Assert.False(Flir_script.inCockpit || Flir_script.inFlir);
		Assert.False(cross.enabled);
		Assert.False(zoom.guiTexture.enabled);
		Assert.True(smartWater.active);
		Assert.False(flirWater.active);
	}

	/// <summary>In FLIR the tilt turns the camera: 0.1° a frame per 0.3 of tilt in the narrow view,
	/// 0.4° in the wide one; pitch stops at ±60°, yaw wraps past -360°.</summary>
	[Theory]
	[InlineData(false, 0.3f, 50, 5f, -5f)]
	[InlineData(true, 0.3f, 50, 20f, -20f)]
	[InlineData(true, 0.3f, 450, 180f, -60f)]
	[InlineData(true, -0.3f, 910, -4f, 60f)]
	public void TiltTurnsTheFlirCameraWithinItsLimits(bool wide, float tilt, int frames, float yaw, float pitch)
	{
		LoadViews();
		// Two taps go from third to cockpit to FLIR.
		Tap(view);
		Tap(view);
		if (wide) Tap(zoom);
		// Each row as a trace: 50 narrow frames × 0.1° gives 5°, and 50 wide frames × 0.4° gives
		// 20°. In 450 frames × 0.4° the yaw reaches 180° but the pitch stops at -60°. With -0.3
		// tilt, 910 × 0.4° gives -364°, which wraps to -4°, and the pitch stops at +60°.
		Input.acceleration = new Vector3(tilt, tilt, 0);
		for (int i = 0; i < frames; i++) Engine.Step(0.02f);
		Assert.Equal(yaw, MouseLook.rotationX, 1);
		Assert.Equal(pitch, MouseLook.rotationY, 1);
		// Pitch goes in negated as the x angle. Unity's Quaternion == compares within a small
		// tolerance.
		Assert.True(Quaternion.Euler(-pitch, yaw, 0) == flirCam.transform.localRotation);
	}

	[Fact]
	public void LockedTargetTurnsTheFlirCameraOntoIt()
	{
		LoadViews();
		Tap(view);
		Tap(view);
		// The tilt is applied before the lock, so the lock must win over the turning it would
		// cause.
		Input.acceleration = new Vector3(0.3f, 0.3f, 0);
		Tap(lockButton);
		Engine.Run(1);
		Assert.True(target_helfires.locked);
		Assert.True(Facing(flirCam.transform, target.transform.position));
		Assert.True(lockCross.enabled);
		Assert.False(centreCross.enabled);
	}

	[Theory]
	[InlineData("River02", 0.5f, true)]
	[InlineData("River02", 0.2f, false)]
	[InlineData("Road", 0.5f, false)]
	public void SprayOnlyOverTheRiverWithTheRotorTurningAndGoneOnLeaving(string below, float rotor, bool spray)
	{
		// Rows: a River02 trigger with the rotor at 0.5 sprays. The same trigger at 0.2 does not,
		// and a Road trigger does not either.
		Load("Level9", new Vector3(0, 100, 0), false, () =>
		{
			player.AddComponent<waterEffect_script>().waterEffect = Prefab("waterEffect");
			GameObject river = new GameObject(below);
			river.transform.position = new Vector3(0, 0, 0);
			river.AddComponent<Collider>().size = new Vector3(100, 10, 100);
			river.collider.isTrigger = true;
		});
		helicopter_script.rotor_Velocity = rotor;
		// The player moves into the trigger box at the origin. Moving back to 100 m must remove
		// any spray.
		player.transform.position = new Vector3(0, 5, 0);
		Engine.Step(0.02f);
		Assert.Equal(spray, GameObject.Find("waterEffect") != null);
		player.transform.position = new Vector3(0, 100, 0);
		Engine.Step(0.02f);
		Assert.Null(GameObject.Find("waterEffect"));
	}
}
