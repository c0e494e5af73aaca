// The start: Unity is the host and cannot be had here, so this plays its part for mission 8. It loads
// scene "Level8", builds the mission's objects with the game's own scripts (blank placeholders for art
// and prefabs), then steps frames with scripted taps and prints what happens.
using System;
using UnityEngine;

static class Program
{
	/// <summary>
	/// Builds an empty named object and passes it to Engine.Prefab, which takes it out of the scene
	/// so it gets no messages. A copy of it gets the name plus "(Clone)", which the wreck lookups
	/// in Main depend on.
	/// </summary>
	static GameObject Placeholder(string name) { return Engine.Prefab(new GameObject(name)); }

	/// <summary>A GUITexture button with its click sound, as the scene holds it.</summary>
	static T Button<T>(Rect inset) where T : MonoBehaviour, new()
	{
		GameObject go = new GameObject(typeof(T).Name);
		go.transform.position = new Vector3(0.5f, 0.5f, 0);
		// The hit area is the position times the screen size plus the inset. On the 1024x768
		// screen that Engine.Reset sets, the inset (-480, 200, 80, 80) covers x 32 to 112 and y
		// 584 to 664, with y running up.
		go.AddComponent<GUITexture>().pixelInset = inset;
		go.AddComponent<AudioSource>();
		return go.AddComponent<T>();
	}

	/// <summary>
	/// Taps the centre of the button's area and steps one frame, so the press and the Began touch
	/// exist for exactly that frame; Input.EndFrame clears them at its end. For the engine button:
	/// 512 - 480 + 40 = 72 and 384 + 200 + 40 = 624.
	/// </summary>
	static void Tap(Component button)
	{
		Rect r = button.guiTexture.pixelInset;
		Vector3 p = button.transform.position;
		Input.Tap(new Vector2(p.x * Screen.width + r.x + r.width / 2, p.y * Screen.height + r.y + r.height / 2));
		Engine.Step(Frame);
	}

	/// <summary>Steps frames until done holds or seconds run out.</summary>
	static bool RunUntil(Func<bool> done, float seconds)
	{
		// Checks done before each step, so a condition that already holds costs no frame. At 1/30
		// s a frame, 15 seconds comes to about 450 steps at most. The last check after the loop
		// decides the result.
		for (float t = 0; t < seconds; t += Frame) { if (done()) return true; Engine.Step(Frame); }
		return done();
	}

	/// <summary>
	/// 30 frames per real second; Time.time advances by this times Time.timeScale.
	/// </summary>
	const float Frame = 1 / 30f;

	static int Main()
	{
		Engine.Reset();
		Input.acceleration = new Vector3(0, 0, -1);
		// Assigned inside the build callback, which LoadScene runs before it returns, so these are
		// set before the first Tap uses them.
		engine_button engineButton = null;
		Flir_script view = null;
		GUI_target_switch targetSwitch = null;
		Create_missile fire = null;
		// While build runs, Engine skips Awake. Awake then runs on every object in creation order
		// once build returns, and Start waits for the first Step.
		Engine.LoadScene("Level8", () =>
		{
			GameObject level = new GameObject("Level");
			level.AddComponent<Level>();
			level.AddComponent<Mission_complete>();
			level.AddComponent<Complete_mission_8>();
			level.AddComponent<target_helfires>();
			Button<GUI_rotor>(new Rect(-480, -60, 60, 60));
			engineButton = Button<engine_button>(new Rect(-480, 200, 80, 80));
			view = Button<Flir_script>(new Rect(-480, 300, 80, 80));
			targetSwitch = Button<GUI_target_switch>(new Rect(0, 0, 60, 60));
			fire = Button<Create_missile>(new Rect(0, 0, 128, 128));

			GameObject heli = new GameObject("helicopter");
			heli.AddComponent<Rigidbody>().isKinematic = true;
			heli.AddComponent<Collider>().size = new Vector3(2, 2, 4);
			heli.AddComponent<AudioSource>();
			helicopter_script script = heli.AddComponent<helicopter_script>();
			script.main_Rotor_Up_model = new GameObject("main rotor");
			script.main_Rotor_Down_model = new GameObject("main rotor blur");
			heli.AddComponent<Fuel>();
			fire.playerHelicopter = heli;

			// The missile template is a prefab, so its Homing gets no messages; only copies made
			// from it run.
			GameObject missile = Placeholder("Hellfire");
			missile.AddComponent<Rigidbody>().useGravity = false;
			missile.AddComponent<Collider>().isTrigger = true;
			Homing homing = missile.AddComponent<Homing>();
			homing.Speed = 80;
			homing.Turn = 4;
			homing.explosionPrefab = Placeholder("missile explosion");
			fire.projectile = missile;

			GameObject bridge = new GameObject("most");
			bridge.tag = "target";
			bridge.transform.position = new Vector3(30, -20, 250);
			bridge.AddComponent<Collider>().size = new Vector3(40, 6, 10);
			bridge.AddComponent<Renderer>();
			Destruction_most most = bridge.AddComponent<Destruction_most>();
			most.explosion_Prefab = Placeholder("bridge explosion");
			// Distinct names let Main tell which wreck was spawned by finding "(Clone)" objects.
			most.lehky_vrak = Placeholder("most_vrak_low_prefab");
			most.tank_vrak_Prefab = Placeholder("most_vrak_high_prefab");

			GameObject pad = new GameObject("refuel zone");
			Collider zone = pad.AddComponent<Collider>();
			zone.isTrigger = true;
			zone.size = new Vector3(20, 10, 20);
			pad.AddComponent<Refuel_Script>().player = heli;
		});
		Engine.Step(Frame);
		Console.WriteLine("Scene " + Application.loadedLevelName + ": mission " + Level.in_missionNr);

		Tap(engineButton);
		Console.WriteLine("Engine on, rotor spooling up");
		RunUntil(() => !engine_button.starting, 15);
		Console.WriteLine("Rotor speed reached: " + helicopter_script.rotor_Velocity + " at " + Time.time.ToString("0.0") + " s");

		Tap(view);
		Tap(view);
		Console.WriteLine("View: " + (Flir_script.inFlir ? "FLIR" : Flir_script.inCockpit ? "cockpit" : "third person"));

		Tap(targetSwitch);
		// One more frame before reading the lock state, after the tap's own frame.
		Engine.Step(Frame);
		Console.WriteLine(target_helfires.locked ? "Target locked: " + target_helfires.targetPos.name : "No lock");

		for (int shot = 1; shot <= 2; shot++)
		{
			Tap(fire);
			Console.WriteLine("Hellfire " + shot + " launched, " + Create_missile.helfire_number + " left");
			// Shot n is counted as hit once missileHits reaches n. If that does not happen within
			// 10 s, the loop ends and no further shot is fired.
			int hits = shot;
			if (!RunUntil(() => Destruction_most.missileHits == hits, 10)) break;
			Engine.Step(Frame);
			Console.WriteLine("Hellfire " + shot + " hit the bridge");
			if (GameObject.Find("most_vrak_low_prefab(Clone)") != null) Console.WriteLine("Bridge: light wreck");
			if (GameObject.Find("most_vrak_high_prefab(Clone)") != null) Console.WriteLine("Bridge: heavy wreck");
		}

		// Waits up to 2 s. The exit code is 0 only when Mission_complete.missionComplete is set.
		RunUntil(() => Mission_complete.missionComplete, 2);
		Console.WriteLine(Mission_complete.missionComplete ? "Mission complete" : "Mission not complete");
		return Mission_complete.missionComplete ? 0 : 1;
	}
}
