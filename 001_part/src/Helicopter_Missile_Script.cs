/// <summary>
/// Fires touch-triggered missiles from a helicopter. Start sizes and places a screen button (the
/// attached GUITexture), Awake gives it its icon and sets a static ammo count, and Update polls
/// touches on it every frame. A touch that begins on the button fires when weapon_Fire_Timer has
/// reached weapon_Fire_Delay and ammo remains: it spends one missile, alternates the right and left
/// particle emitters, and casts one ray whose result goes into the static hit field. Two coroutines
/// then act on that shared hit after 2 s or 0.5 s, depending on Flir_script.inFlir. One spawns the
/// impact prefab; the other matches the collider's name or tag against a fixed list and advances
/// per-target static counters on the Destruction_* classes, setting their getHit flags at fixed
/// counts.
/// </summary>
[System.Serializable]
public class Helicopter_Missile_Script : UnityEngine.MonoBehaviour
{
	public UnityEngine.GUISkin mySkin;
	/// <summary>
	/// Skin that OnGUI installs as GUI.skin while the cockpit conditions hold; both branches of its
	/// Resolution_script.lowRes test assign this same skin.
	/// </summary>
	public UnityEngine.GUISkin cockpitSkin;
	/// <summary>
	/// Right-hand emitter. Its particleEmitter shows the shot when missileChanger is 1, and its
	/// audio plays for every shot. Its transform is the origin and direction of every raycast,
	/// whichever side shows the shot.
	/// </summary>
	public UnityEngine.GameObject missile_Emitter_Object;
	/// <summary>
	/// Left-hand emitter, used only for the visual on alternate shots, when missileChanger is 0;
	/// its transform plays no part in the raycast.
	/// </summary>
	public UnityEngine.GameObject missile_Emitter_Object_left;
	/// <summary>
	/// Minimum seconds between shots, compared against weapon_Fire_Timer. With the default of 1,
	/// the button fires at most about once per second however fast it is tapped.
	/// </summary>
	public float weapon_Fire_Delay = 1;
	/// <summary>
	/// Spawned by DelayInFlir and DelayOutFlir at the ray's hit point, rotated so that its forward
	/// axis points along the surface normal there.
	/// </summary>
	public UnityEngine.GameObject missile_Impact_Prefab;
	/// <summary>
	/// Toggles between 1 and 0 on each shot to pick the emitter. Awake starts it at 1, so the first
	/// shot of a mission shows on the right-hand emitter.
	/// </summary>
	public int missileChanger;
	[System.NonSerialized]
	public static int missileNr;
	/// <summary>
	/// Seconds since the last shot. It grows by deltaTime at the end of every Update, paused frames
	/// included, and is reset to zero when a missile fires.
	/// </summary>
	private float weapon_Fire_Timer;
	[System.NonSerialized]
	public static bool multiTouchEnabled;
	/// <summary>
	/// Texture given to the GUITexture in Awake, so the fire button shows this icon.
	/// </summary>
	public UnityEngine.Texture2D gunIcon;
	public UnityEngine.GameObject explosion_Prefab;
	[System.NonSerialized]
	public static UnityEngine.RaycastHit hit;
	public UnityEngine.Rect controlRect;
	/// <summary>
	/// Places and sizes the fire button in pixels according to screen width. A screen wider than
	/// 2000 gets a 256x256 icon at x 580, y -150. A narrower one gets 128x128 at x 290, y -75,
	/// exactly half of each value. A width of exactly 2000 passes neither test and keeps the inset
	/// set in the scene.
	/// </summary>
	public virtual void Start()
	{
		if (UnityEngine.Screen.width > 2000)
		{
			// pixelInset is a Rect struct returned by a property, so each field is changed on a
			// local copy and the copy is written back. Assigning guiTexture.pixelInset.x directly
			// would not compile in C#.
			UnityEngine.Rect leftInset = this.guiTexture.pixelInset;
			leftInset.x = 580;
			this.guiTexture.pixelInset = leftInset;
			UnityEngine.Rect topInset = this.guiTexture.pixelInset;
			topInset.y = -150;
			this.guiTexture.pixelInset = topInset;
			UnityEngine.Rect widthInset = this.guiTexture.pixelInset;
			widthInset.width = 256;
			this.guiTexture.pixelInset = widthInset;
			UnityEngine.Rect heightInset = this.guiTexture.pixelInset;
			heightInset.height = 256;
			this.guiTexture.pixelInset = heightInset;
		}
		else
		{
			// This test excludes a width of exactly 2000, so that width falls through both
			// branches untouched.
			if (UnityEngine.Screen.width < 2000)
			{
				// Same copy, change and write-back steps as the wide branch, with all four values
				// halved.
				UnityEngine.Rect leftInset = this.guiTexture.pixelInset;
				leftInset.x = 290;
				this.guiTexture.pixelInset = leftInset;
				UnityEngine.Rect topInset = this.guiTexture.pixelInset;
				topInset.y = -75;
				this.guiTexture.pixelInset = topInset;
				UnityEngine.Rect widthInset = this.guiTexture.pixelInset;
				widthInset.width = 128;
				this.guiTexture.pixelInset = widthInset;
				UnityEngine.Rect heightInset = this.guiTexture.pixelInset;
				heightInset.height = 128;
				this.guiTexture.pixelInset = heightInset;
			}
		}
	}
	/// <summary>
	/// Runs before Start and before the first Update. It shows the button with its icon, turns off
	/// the layout pass for OnGUI, aims the first shot at the right-hand emitter and sets the shared
	/// ammo. Only mission 1 starts with zero missiles. Mission 0 returns early and every other
	/// mission assigns 36 again, so both keep 36.
	/// </summary>
	public virtual void Awake()
	{
		this.guiTexture.enabled = true;
		this.guiTexture.texture = this.gunIcon;
		// With useGUILayout false, Unity skips the layout event for this behaviour's OnGUI; OnGUI
		// here only assigns a skin, so no layout is needed.
		this.useGUILayout = false;
		this.missileChanger = 1;
		// Default ammo, written before the mission test so that the early return for mission 0
		// still leaves 36.
		Helicopter_Missile_Script.missileNr = 36;
		// Level.in_missionNr picks the starting ammo. Example: mission 1 gives 0 shots, and the
		// button then never fires until something else raises missileNr.
		if (Level.in_missionNr == 1)
		{
			Helicopter_Missile_Script.missileNr = 0;
		}
		else
		{
			if (Level.in_missionNr == 0)
			{
				return;
			}
			Helicopter_Missile_Script.missileNr = 36;
		}
	}
	/// <summary>
	/// Polls touches once per frame. Both emitters are switched off first, so a shot's particle
	/// emission lasts only until the next Update clears it. Firing needs the game unpaused and
	/// Flir_script.inFlir false; otherwise the button is hidden and no touch is read. The fire
	/// timer advances at the end on every path.
	/// </summary>
	public virtual void Update()
	{
		Helicopter_Missile_Script.multiTouchEnabled = true;
		// Clearing emit at the start of each frame means a shot emits particles for only the one
		// frame in which it fired.
		this.missile_Emitter_Object.particleEmitter.emit = false;
		this.missile_Emitter_Object_left.particleEmitter.emit = false;
		UnityEngine.Touch touch;
		if (!Pause_script.pauseValue && !Flir_script.inFlir)
		{
			// Hides the button while Map_script.showMap is set and shows it again once the map
			// closes; this is rechecked every frame.
			if (!Map_script.showMap)
			{
				this.guiTexture.enabled = true;
			}
			else
			{
				this.guiTexture.enabled = false;
			}
			int index = 0;
			UnityEngine.Touch[] touches = UnityEngine.Input.touches;
			// Every touch of this frame is checked. With a positive weapon_Fire_Delay, several
			// touches beginning on the button in the same frame still fire only once. The first
			// shot resets weapon_Fire_Timer to 0, below the delay, so the later touches fail the
			// timer test.
			for (int count = touches.Length; index < count; index++)
			{
				touch = touches[index];
				if (touch.phase == UnityEngine.TouchPhase.Began)
				{
					// Fires only for a touch that has just begun inside the button, and only when
					// weapon_Fire_Timer is at least weapon_Fire_Delay. Example: with a delay of 1
					// at 60 frames per second, the timer passes 1 after about 60 frames.
					if (this.guiTexture.HitTest(touch.position) && !(this.weapon_Fire_Timer < this.weapon_Fire_Delay))
					{
						// With no missiles left the touch does nothing: no sound, no emission, and
						// the timer keeps running instead of being reset.
						if (Helicopter_Missile_Script.missileNr > 0)
						{
							Helicopter_Missile_Script.missileNr--;
							// Resetting here starts the next cool-down. Because deltaTime is added
							// at the end of this same Update, the timer already holds one frame's
							// time when the next frame begins.
							this.weapon_Fire_Timer = 0;
							// The shot sound always plays from the right-hand emitter's audio
							// source, even when the left-hand emitter shows the shot.
							this.missile_Emitter_Object.audio.Play();
							// Alternation: changer 1 emits on the right and sets 0, changer 0
							// emits on the left and sets 1. Shots therefore go right, left, right,
							// and so on.
							if (this.missileChanger == 1)
							{
								this.missile_Emitter_Object.particleEmitter.emit = true;
								this.missileChanger = 0;
							}
							else
							{
								this.missile_Emitter_Object_left.particleEmitter.emit = true;
								this.missileChanger = 1;
							}
							// Casts a ray of unlimited length from the right-hand emitter along
							// its forward axis, whichever emitter showed the shot, and stores the
							// result in the shared hit. Only a ray that hits a collider schedules
							// the impact prefab.
							if (UnityEngine.Physics.Raycast(this.missile_Emitter_Object.transform.position, this.missile_Emitter_Object.transform.forward, out Helicopter_Missile_Script.hit))
							{
								// The impact delay depends on Flir_script.inFlir at the moment of
								// firing: 2 s through DelayInFlir, 0.5 s through DelayOutFlir.
								if (Flir_script.inFlir == true)
								{
									this.StartCoroutine_Auto(this.DelayInFlir());
								}
								else
								{
									this.StartCoroutine_Auto(this.DelayOutFlir());
								}
							}
							// The damage coroutine starts even when the ray hit nothing; after its
							// wait it checks hit.collider itself before counting anything.
							if (Flir_script.inFlir == true)
							{
								this.StartCoroutine_Auto(this.DelayRaycastInFlir());
							}
							else
							{
								this.StartCoroutine_Auto(this.DelayRaycastOutFlir());
							}
						}
					}
				}
				else
				{
					// Any touch that is not in its Began phase clears Flir_camera_script.gunFired;
					// this is the only place where this script writes that flag.
					Flir_camera_script.gunFired = false;
				}
			}
		}
		else
		{
			// Paused, or Flir_script.inFlir set: the button is hidden and touches are ignored
			// until both clear.
			this.guiTexture.enabled = false;
		}
		// Runs every frame, paused or not, so time spent paused or in Flir_script.inFlir still
		// counts toward the fire delay.
		this.weapon_Fire_Timer += UnityEngine.Time.deltaTime;
	}
	/// <summary>
	/// Assigns cockpitSkin to GUI.skin only while Flir_script.inCockpit is true and none of the
	/// blockers is active. The blockers are game over, a crash in either helicopter script, the
	/// open map, a cockpit swipe either way, pause, and Mission_complete.levelNumber 100. It draws
	/// nothing itself.
	/// </summary>
	public virtual void OnGUI()
	{
		this.useGUILayout = false;
		if (Flir_script.inCockpit == true && !GUI_GameOver.gameOver && !helicopter_script.crashedHelicopter && !arcade_helicopter_script.crashedHelicopter && !Map_script.showMap && !Cockpit_Swipe.swipeLeft && !Cockpit_Swipe.swipeRight && !Pause_script.pauseValue && Mission_complete.levelNumber != 100)
		{
			if (Resolution_script.lowRes == true)
			{
				UnityEngine.GUI.skin = this.cockpitSkin;
			}
			else
			{
				UnityEngine.GUI.skin = this.cockpitSkin;
			}
		}
	}
	/// <summary>
	/// Waits 2 s, then spawns the impact prefab at the shared hit's point. Quaternion.LookRotation
	/// turns its forward axis along the surface normal. The last yield only ends the coroutine one
	/// frame later.
	/// </summary>
	public virtual System.Collections.IEnumerator DelayInFlir()
	{
		yield return new UnityEngine.WaitForSeconds(2f);
		// Reads hit at the end of the wait, not at firing time. A shot fired within these 2 s that
		// stores a new ray moves this impact to the newer point.
		UnityEngine.Object.Instantiate(this.missile_Impact_Prefab, Helicopter_Missile_Script.hit.point, UnityEngine.Quaternion.LookRotation(Helicopter_Missile_Script.hit.normal));
		yield return null;
	}
	/// <summary>
	/// After a 2 s wait, applies one missile hit to whatever collider the shared hit holds. Each
	/// target block compares the collider's name (or tag) and, on a match, raises a static counter
	/// on its Destruction_* class. It sets getHit when the counter equals that target's threshold.
	/// The blocks are separate ifs, not else-ifs, so all of them are tested on every call.
	/// </summary>
	public virtual System.Collections.IEnumerator DelayRaycastInFlir()
	{
		yield return new UnityEngine.WaitForSeconds(2f);
		// Without a collider there is nothing to match, and the coroutine ends after its wait with
		// no counter changed.
		if (Helicopter_Missile_Script.hit.collider != null)
		{
			// This name sets Destruction_Nakladak.getHit on its very first hit, with no counter.
			// The level-dependent Nakladak_Nellis_1 block further down instead counts
			// Destruction_Nakladak.missileHits up to 2.
			if (Helicopter_Missile_Script.hit.collider.name == "Nakladak")
			{
				Destruction_Nakladak.getHit = true;
			}
			// Counters are compared with ==, so getHit is set exactly once, on the hit that
			// reaches the threshold. Later hits keep raising the counter without touching the
			// flag. Example for pickup: three hits give counts 1, 2 (getHit set) and 3 (no
			// change).
			if (Helicopter_Missile_Script.hit.collider.name == "pickup")
			{
				Destruction_pickup.missileHits++;
				if (Destruction_pickup.missileHits == 2)
				{
					Destruction_pickup.getHit = true;
				}
			}
			// Two-stage target: the 4th hit sets getHit1 and the 7th sets getHit. Example: counts
			// 1 to 3 do nothing, 4 sets getHit1, 5 and 6 go to the else branch and do nothing, 7
			// sets getHit, and 8 onward change nothing.
			if (Helicopter_Missile_Script.hit.collider.name == "most")
			{
				Destruction_most.missileHits++;
				if (Destruction_most.missileHits == 4)
				{
					// getHit1 is written only while it is still false, so a flag that is already
					// set is left alone.
					if (Destruction_most.getHit1 != true)
					{
						Destruction_most.getHit1 = true;
					}
				}
				else
				{
					if (Destruction_most.missileHits == 7)
					{
						Destruction_most.getHit = true;
					}
				}
			}
			// Thresholds are fixed per target: 7 here, 3 for komin and silo, 1 for each kulomet
			// name and 2 for ac130.
			if (Helicopter_Missile_Script.hit.collider.name == "factory")
			{
				Destruction_factory.missileHits++;
				if (Destruction_factory.missileHits == 7)
				{
					Destruction_factory.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "komin")
			{
				Destruction_komin.missileHits++;
				if (Destruction_komin.missileHits == 3)
				{
					Destruction_komin.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "silo")
			{
				Destruction_silo.missileHits++;
				if (Destruction_silo.missileHits == 3)
				{
					Destruction_silo.getHit = true;
				}
			}
			// With a threshold of 1, the first hit both counts and sets getHit; the three kulomet
			// names each keep their own class.
			if (Helicopter_Missile_Script.hit.collider.name == "kulomet")
			{
				Destruction_kulomet.missileHits++;
				if (Destruction_kulomet.missileHits == 1)
				{
					Destruction_kulomet.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "kulomet_2")
			{
				Destruction_kulomet_2.missileHits++;
				if (Destruction_kulomet_2.missileHits == 1)
				{
					Destruction_kulomet_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "kulomet_3")
			{
				Destruction_kulomet_3.missileHits++;
				if (Destruction_kulomet_3.missileHits == 1)
				{
					Destruction_kulomet_3.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "ac130")
			{
				Destruction_ac130.missileHits++;
				if (Destruction_ac130.missileHits == 2)
				{
					Destruction_ac130.getHit = true;
				}
			}
			// Same one-hit pattern for civil1 to civil3, the terrorista and terrorist_n names and
			// the four BigTent names, each on its own Destruction_* class.
			if (Helicopter_Missile_Script.hit.collider.name == "civil1")
			{
				Destruction_civil_1.missileHits++;
				if (Destruction_civil_1.missileHits == 1)
				{
					Destruction_civil_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "civil2")
			{
				Destruction_civil_2.missileHits++;
				if (Destruction_civil_2.missileHits == 1)
				{
					Destruction_civil_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "civil3")
			{
				Destruction_civil_3.missileHits++;
				if (Destruction_civil_3.missileHits == 1)
				{
					Destruction_civil_3.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "terrorista")
			{
				Destruction_Terrorista.missileHits++;
				if (Destruction_Terrorista.missileHits == 1)
				{
					Destruction_Terrorista.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "terrorist_4")
			{
				Destruction_terrorist_4.missileHits++;
				if (Destruction_terrorist_4.missileHits == 1)
				{
					Destruction_terrorist_4.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "terrorist_3")
			{
				Destruction_terrorist_3.missileHits++;
				if (Destruction_terrorist_3.missileHits == 1)
				{
					Destruction_terrorist_3.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "terrorist_2")
			{
				Destruction_terrorist_2.missileHits++;
				if (Destruction_terrorist_2.missileHits == 1)
				{
					Destruction_terrorist_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "terrorist_1")
			{
				Destruction_terrorist_1.missileHits++;
				if (Destruction_terrorist_1.missileHits == 1)
				{
					Destruction_terrorist_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "BigTent_1")
			{
				Destruction_BigTent_1.missileHits++;
				if (Destruction_BigTent_1.missileHits == 1)
				{
					Destruction_BigTent_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "BigTent_2")
			{
				Destruction_BigTent_2.missileHits++;
				if (Destruction_BigTent_2.missileHits == 1)
				{
					Destruction_BigTent_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "BigTent_3")
			{
				Destruction_BigTent_3.missileHits++;
				if (Destruction_BigTent_3.missileHits == 1)
				{
					Destruction_BigTent_3.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "BigTent_4")
			{
				Destruction_BigTent_4.missileHits++;
				if (Destruction_BigTent_4.missileHits == 1)
				{
					Destruction_BigTent_4.getHit = true;
				}
			}
			// From here the vehicle names need 2 hits each: toyota, bus, radar, the abramsM1,
			// su25, uaz, US_truck and k50 names. The t80 names need 3 and the Apache names 4.
			if (Helicopter_Missile_Script.hit.collider.name == "toyota")
			{
				Destruction_toyota.missileHits++;
				if (Destruction_toyota.missileHits == 2)
				{
					Destruction_toyota.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "toyota_2")
			{
				Destruction_toyota_2.missileHits++;
				if (Destruction_toyota_2.missileHits == 2)
				{
					Destruction_toyota_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "toyota_3")
			{
				Destruction_toyota_3.missileHits++;
				if (Destruction_toyota_3.missileHits == 2)
				{
					Destruction_toyota_3.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "bus")
			{
				Destruction_bus.missileHits++;
				if (Destruction_bus.missileHits == 2)
				{
					Destruction_bus.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "radar")
			{
				Destruction_radar.missileHits++;
				if (Destruction_radar.missileHits == 2)
				{
					Destruction_radar.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "abramsM1_1")
			{
				Destruction_abramsM1_1.missileHits++;
				if (Destruction_abramsM1_1.missileHits == 2)
				{
					Destruction_abramsM1_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "abramsM1_2")
			{
				Destruction_abramsM1_2.missileHits++;
				if (Destruction_abramsM1_2.missileHits == 2)
				{
					Destruction_abramsM1_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "abramsM1_3")
			{
				Destruction_abramsM1_3.missileHits++;
				if (Destruction_abramsM1_3.missileHits == 2)
				{
					Destruction_abramsM1_3.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "su25_1")
			{
				Destruction_su25_1.missileHits++;
				if (Destruction_su25_1.missileHits == 2)
				{
					Destruction_su25_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "su25_2")
			{
				Destruction_su25_2.missileHits++;
				if (Destruction_su25_2.missileHits == 2)
				{
					Destruction_su25_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "uaz_1")
			{
				Destruction_uaz_1.missileHits++;
				if (Destruction_uaz_1.missileHits == 2)
				{
					Destruction_uaz_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "uaz_2")
			{
				Destruction_uaz_2.missileHits++;
				if (Destruction_uaz_2.missileHits == 2)
				{
					Destruction_uaz_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "uaz_3")
			{
				Destruction_uaz_3.missileHits++;
				if (Destruction_uaz_3.missileHits == 2)
				{
					Destruction_uaz_3.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "uaz_4")
			{
				Destruction_uaz_4.missileHits++;
				if (Destruction_uaz_4.missileHits == 2)
				{
					Destruction_uaz_4.getHit = true;
				}
			}
			// Three-hit target: counts 1 and 2 do nothing, and count 3 sets getHit.
			if (Helicopter_Missile_Script.hit.collider.name == "t80_1")
			{
				Destruction_t80_1.missileHits++;
				if (Destruction_t80_1.missileHits == 3)
				{
					Destruction_t80_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "t80_2")
			{
				Destruction_t80_2.missileHits++;
				if (Destruction_t80_2.missileHits == 3)
				{
					Destruction_t80_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "t80_3")
			{
				Destruction_t80_3.missileHits++;
				if (Destruction_t80_3.missileHits == 3)
				{
					Destruction_t80_3.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "t80_4")
			{
				Destruction_t80_4.missileHits++;
				if (Destruction_t80_4.missileHits == 3)
				{
					Destruction_t80_4.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "US_truck")
			{
				Destruction_US_truck.missileHits++;
				if (Destruction_US_truck.missileHits == 2)
				{
					Destruction_US_truck.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "US_truck_2")
			{
				Destruction_US_truck_2.missileHits++;
				if (Destruction_US_truck_2.missileHits == 2)
				{
					Destruction_US_truck_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "k50_1")
			{
				Destruction_k50_1.missileHits++;
				if (Destruction_k50_1.missileHits == 2)
				{
					Destruction_k50_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "k50_2")
			{
				Destruction_k50_2.missileHits++;
				if (Destruction_k50_2.missileHits == 2)
				{
					Destruction_k50_2.getHit = true;
				}
			}
			// Four-hit target: counts 1 to 3 do nothing, and count 4 sets getHit.
			if (Helicopter_Missile_Script.hit.collider.name == "Apache_1")
			{
				Destruction_Apache_1.missileHits++;
				if (Destruction_Apache_1.missileHits == 4)
				{
					Destruction_Apache_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Apache_2")
			{
				Destruction_Apache_2.missileHits++;
				if (Destruction_Apache_2.missileHits == 4)
				{
					Destruction_Apache_2.getHit = true;
				}
			}
			// Two collider names feed one counter, and the outer getHit test stops counting once
			// the flag is set, so missileHits stops at 2. Example: one hit on f-16 and one on
			// f-161 make 2 and set getHit; a third hit on either is ignored.
			if (!Destruction_F16.getHit)
			{
				if (Helicopter_Missile_Script.hit.collider.name == "f-16" || Helicopter_Missile_Script.hit.collider.name == "f-161")
				{
					Destruction_F16.missileHits++;
					if (Destruction_F16.missileHits == 2)
					{
						Destruction_F16.getHit = true;
					}
				}
			}
			// Same guarded pattern for the second pair of names, with its own counter on
			// Destruction_F16_2.
			if (!Destruction_F16_2.getHit)
			{
				if (Helicopter_Missile_Script.hit.collider.name == "f-16_2" || Helicopter_Missile_Script.hit.collider.name == "f-161_2")
				{
					Destruction_F16_2.missileHits++;
					if (Destruction_F16_2.missileHits == 2)
					{
						Destruction_F16_2.getHit = true;
					}
				}
			}
			// One collider name maps to a different Destruction_* class depending on
			// Mission_complete.levelNumber. Levels 3, 4, 7, 9 and 11 each count toward a threshold
			// of 2; on any other level a hit on this name is not counted.
			if (Helicopter_Missile_Script.hit.collider.name == "Nakladak_Nellis_1")
			{
				// On level 3 both Nakladak_Nellis names feed Destruction_Nakladak_letiste_2. One
				// hit on each therefore makes 2 and sets getHit.
				if (Mission_complete.levelNumber == 3)
				{
					Destruction_Nakladak_letiste_2.missileHits++;
					if (Destruction_Nakladak_letiste_2.missileHits == 2)
					{
						Destruction_Nakladak_letiste_2.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 4)
				{
					Destruction_Nakladak_udoli1_1.missileHits++;
					if (Destruction_Nakladak_udoli1_1.missileHits == 2)
					{
						Destruction_Nakladak_udoli1_1.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 7)
				{
					Destruction_Nakladak_level7.missileHits++;
					if (Destruction_Nakladak_level7.missileHits == 2)
					{
						Destruction_Nakladak_level7.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 9)
				{
					Destruction_Nakladak_default.missileHits++;
					if (Destruction_Nakladak_default.missileHits == 2)
					{
						Destruction_Nakladak_default.getHit = true;
					}
				}
				// On level 11 the second hit sets Destruction_Sarge_2.getHit together with
				// Destruction_Nakladak.getHit.
				if (Mission_complete.levelNumber == 11)
				{
					Destruction_Nakladak.missileHits++;
					if (Destruction_Nakladak.missileHits == 2)
					{
						Destruction_Nakladak.getHit = true;
						Destruction_Sarge_2.getHit = true;
					}
				}
			}
			// This name counts only on levels 3 and 4. On level 4 it has its own counter,
			// Destruction_Nakladak_udoli1_2, separate from the one Nakladak_Nellis_1 uses.
			if (Helicopter_Missile_Script.hit.collider.name == "Nakladak_Nellis_2")
			{
				if (Mission_complete.levelNumber == 3)
				{
					Destruction_Nakladak_letiste_2.missileHits++;
					if (Destruction_Nakladak_letiste_2.missileHits == 2)
					{
						Destruction_Nakladak_letiste_2.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 4)
				{
					Destruction_Nakladak_udoli1_2.missileHits++;
					if (Destruction_Nakladak_udoli1_2.missileHits == 2)
					{
						Destruction_Nakladak_udoli1_2.getHit = true;
					}
				}
			}
			// The Tank_1 to Tank_4 names need three hits each, with counts 1 and 2 doing nothing.
			if (Helicopter_Missile_Script.hit.collider.name == "Tank_1")
			{
				Destruction_Tank_1.missileHits++;
				if (Destruction_Tank_1.missileHits == 3)
				{
					Destruction_Tank_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Tank_2")
			{
				Destruction_Tank_2.missileHits++;
				if (Destruction_Tank_2.missileHits == 3)
				{
					Destruction_Tank_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Tank_3")
			{
				Destruction_Tank_3.missileHits++;
				if (Destruction_Tank_3.missileHits == 3)
				{
					Destruction_Tank_3.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Tank_4")
			{
				Destruction_Tank_4.missileHits++;
				if (Destruction_Tank_4.missileHits == 3)
				{
					Destruction_Tank_4.getHit = true;
				}
			}
			// Humvee and H2 need two hits. The two Hummer_connected names, the Auto_sedan names,
			// Land_Rover and stozar fall on the first hit.
			if (Helicopter_Missile_Script.hit.collider.name == "Humvee")
			{
				Destruction_Humvee.missileHits++;
				if (Destruction_Humvee.missileHits == 2)
				{
					Destruction_Humvee.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "H2")
			{
				Destruction_Hummer_H2.missileHits++;
				if (Destruction_Hummer_H2.missileHits == 2)
				{
					Destruction_Hummer_H2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Hummer_connected_1")
			{
				Destruction_Hummer.missileHits++;
				if (Destruction_Hummer.missileHits == 1)
				{
					Destruction_Hummer.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Hummer_connected_2")
			{
				Destruction_Hummer_2.missileHits++;
				if (Destruction_Hummer_2.missileHits == 1)
				{
					Destruction_Hummer_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Auto_sedan")
			{
				Destruction_Auto_sedan.missileHits++;
				if (Destruction_Auto_sedan.missileHits == 1)
				{
					Destruction_Auto_sedan.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Auto_sedan_2")
			{
				Destruction_Auto_sedan_2.missileHits++;
				if (Destruction_Auto_sedan_2.missileHits == 1)
				{
					Destruction_Auto_sedan_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Land_Rover")
			{
				Destruction_Land_Rover.missileHits++;
				if (Destruction_Land_Rover.missileHits == 1)
				{
					Destruction_Land_Rover.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "stozar")
			{
				Destruction_Stozar.missileHits++;
				if (Destruction_Stozar.missileHits == 1)
				{
					Destruction_Stozar.getHit = true;
				}
			}
			// Matches by tag rather than by name, so every collider tagged soldier counts toward
			// the same Destruction_Sarge_3. On levels 11 and 12 this raises gunHits, not
			// missileHits, with a threshold of 1. A collider whose name also matches a block above
			// is counted by both blocks.
			if (Helicopter_Missile_Script.hit.collider.tag == "soldier")
			{
				if (Mission_complete.levelNumber == 11)
				{
					Destruction_Sarge_3.gunHits++;
					if (Destruction_Sarge_3.gunHits == 1)
					{
						Destruction_Sarge_3.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 12)
				{
					Destruction_Sarge_3.gunHits++;
					if (Destruction_Sarge_3.gunHits == 1)
					{
						Destruction_Sarge_3.getHit = true;
					}
				}
			}
			// Same tag rule for soldier2, feeding Destruction_Sarge_4.gunHits on levels 11 and 12.
			if (Helicopter_Missile_Script.hit.collider.tag == "soldier2")
			{
				if (Mission_complete.levelNumber == 11)
				{
					Destruction_Sarge_4.gunHits++;
					if (Destruction_Sarge_4.gunHits == 1)
					{
						Destruction_Sarge_4.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 12)
				{
					Destruction_Sarge_4.gunHits++;
					if (Destruction_Sarge_4.gunHits == 1)
					{
						Destruction_Sarge_4.getHit = true;
					}
				}
			}
			// soldier3 counts only on level 12, through Destruction_Sarge_5.missileHits.
			if (Helicopter_Missile_Script.hit.collider.tag == "soldier3")
			{
				if (Mission_complete.levelNumber == 12)
				{
					Destruction_Sarge_5.missileHits++;
					if (Destruction_Sarge_5.missileHits == 1)
					{
						Destruction_Sarge_5.getHit = true;
					}
				}
			}
			// Sarge_1 is routed by level. Levels 5, 11 and 12 go to Destruction_Sarge_1 and level
			// 8 goes to Destruction_Sarge_klecici, all with one hit. Other levels do not count it.
			if (Helicopter_Missile_Script.hit.collider.name == "Sarge_1")
			{
				if (Mission_complete.levelNumber == 5)
				{
					Destruction_Sarge_1.missileHits++;
					if (Destruction_Sarge_1.missileHits == 1)
					{
						Destruction_Sarge_1.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Sarge_klecici.missileHits++;
					if (Destruction_Sarge_klecici.missileHits == 1)
					{
						Destruction_Sarge_klecici.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 11)
				{
					Destruction_Sarge_1.missileHits++;
					if (Destruction_Sarge_1.missileHits == 1)
					{
						Destruction_Sarge_1.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 12)
				{
					Destruction_Sarge_1.missileHits++;
					if (Destruction_Sarge_1.missileHits == 1)
					{
						Destruction_Sarge_1.getHit = true;
					}
				}
			}
			// Sarge_2 needs 2 hits on level 5 but 1 on level 11; on level 8 it counts toward
			// Destruction_Sarge_klecici_2 instead.
			if (Helicopter_Missile_Script.hit.collider.name == "Sarge_2")
			{
				if (Mission_complete.levelNumber == 5)
				{
					Destruction_Sarge_2.missileHits++;
					if (Destruction_Sarge_2.missileHits == 2)
					{
						Destruction_Sarge_2.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Sarge_klecici_2.missileHits++;
					if (Destruction_Sarge_klecici_2.missileHits == 1)
					{
						Destruction_Sarge_klecici_2.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 11)
				{
					Destruction_Sarge_2.missileHits++;
					// Example on level 11: the first hit gives count 1 and sets getHit. A later
					// hit gives count 2 and sets getHit again only if Destruction_Nakladak.getHit
					// is already true.
					if (Destruction_Sarge_2.missileHits == 1 || Destruction_Nakladak.getHit == true)
					{
						Destruction_Sarge_2.getHit = true;
					}
				}
			}
			// Sarge_3 to Sarge_6 count only on level 8, each on its own
			// Destruction_Sarge_klecici_n class with a threshold of 1.
			if (Helicopter_Missile_Script.hit.collider.name == "Sarge_3")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Sarge_klecici_3.missileHits++;
					if (Destruction_Sarge_klecici_3.missileHits == 1)
					{
						Destruction_Sarge_klecici_3.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Sarge_4")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Sarge_klecici_4.missileHits++;
					if (Destruction_Sarge_klecici_4.missileHits == 1)
					{
						Destruction_Sarge_klecici_4.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Sarge_5")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Sarge_klecici_5.missileHits++;
					if (Destruction_Sarge_klecici_5.missileHits == 1)
					{
						Destruction_Sarge_klecici_5.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Sarge_6")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Sarge_klecici_6.missileHits++;
					if (Destruction_Sarge_klecici_6.missileHits == 1)
					{
						Destruction_Sarge_klecici_6.getHit = true;
					}
				}
			}
			// On levels 8 and 9 only, Sarge_kulomet feeds Destruction_Sarge_1 and Sarge_kulomet_1
			// feeds Destruction_Sarge_2, so the class behind a Sarge counter depends on the level.
			if (Helicopter_Missile_Script.hit.collider.name == "Sarge_kulomet")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Sarge_1.missileHits++;
					if (Destruction_Sarge_1.missileHits == 1)
					{
						Destruction_Sarge_1.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 9)
				{
					Destruction_Sarge_1.missileHits++;
					if (Destruction_Sarge_1.missileHits == 1)
					{
						Destruction_Sarge_1.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Sarge_kulomet_1")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Sarge_2.missileHits++;
					if (Destruction_Sarge_2.missileHits == 1)
					{
						Destruction_Sarge_2.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 9)
				{
					Destruction_Sarge_2.missileHits++;
					if (Destruction_Sarge_2.missileHits == 1)
					{
						Destruction_Sarge_2.getHit = true;
					}
				}
			}
			// On level 5 the Sarge_klecici_1 and Sarge_klecici_2 names feed Destruction_Sarge_3
			// and Destruction_Sarge_4, one hit each.
			if (Helicopter_Missile_Script.hit.collider.name == "Sarge_klecici_1")
			{
				if (Mission_complete.levelNumber == 5)
				{
					Destruction_Sarge_3.missileHits++;
					if (Destruction_Sarge_3.missileHits == 1)
					{
						Destruction_Sarge_3.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Sarge_klecici_2")
			{
				if (Mission_complete.levelNumber == 5)
				{
					Destruction_Sarge_4.missileHits++;
					if (Destruction_Sarge_4.missileHits == 1)
					{
						Destruction_Sarge_4.getHit = true;
					}
				}
			}
			// marinak and marinak_1 both feed Destruction_Marinak, on level 8 only; whichever is
			// hit first reaches count 1 and sets getHit.
			if (Helicopter_Missile_Script.hit.collider.name == "marinak")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Marinak.missileHits++;
					if (Destruction_Marinak.missileHits == 1)
					{
						Destruction_Marinak.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "marinak_1")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Marinak.missileHits++;
					if (Destruction_Marinak.missileHits == 1)
					{
						Destruction_Marinak.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "marinak_2")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Marinak_2.missileHits++;
					if (Destruction_Marinak_2.missileHits == 1)
					{
						Destruction_Marinak_2.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "marinak_3")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Marinak_3.missileHits++;
					if (Destruction_Marinak_3.missileHits == 1)
					{
						Destruction_Marinak_3.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "marinak_4")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Marinak_4.missileHits++;
					if (Destruction_Marinak_4.missileHits == 1)
					{
						Destruction_Marinak_4.getHit = true;
					}
				}
			}
			// marinak_lezici maps to Destruction_Marinak_5, again only on level 8.
			if (Helicopter_Missile_Script.hit.collider.name == "marinak_lezici")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Marinak_5.missileHits++;
					if (Destruction_Marinak_5.missileHits == 1)
					{
						Destruction_Marinak_5.getHit = true;
					}
				}
			}
		}
		// Ends the coroutine one frame after the hit has been applied.
		yield return null;
	}
	/// <summary>
	/// Same as DelayInFlir with a 0.5 s wait. With the default fire delay of 1 s, this instance
	/// cannot store a newer ray before the impact is placed.
	/// </summary>
	public virtual System.Collections.IEnumerator DelayOutFlir()
	{
		yield return new UnityEngine.WaitForSeconds(0.5F);
		UnityEngine.Object.Instantiate(this.missile_Impact_Prefab, Helicopter_Missile_Script.hit.point, UnityEngine.Quaternion.LookRotation(Helicopter_Missile_Script.hit.normal));
		yield return null;
	}
	/// <summary>
	/// Counterpart of DelayRaycastInFlir for shots fired while Flir_script.inFlir is false, run
	/// after 0.5 s. It uses the same target blocks, thresholds and level routing, plus names
	/// matched only here. Each target's counter is shared with the other method, so hits made in
	/// both views add up toward one threshold.
	/// </summary>
	public virtual System.Collections.IEnumerator DelayRaycastOutFlir()
	{
		yield return new UnityEngine.WaitForSeconds(0.5F);
		// As in the other method, the list is skipped when the shared hit holds no collider.
		if (Helicopter_Missile_Script.hit.collider != null)
		{
			if (Helicopter_Missile_Script.hit.collider.name == "Nakladak")
			{
				Destruction_Nakladak.getHit = true;
			}
			// Nakladak_letiste_1 has its own two-hit counter, unlike Nakladak_letiste_2, which
			// both Nellis names feed on level 3.
			if (Helicopter_Missile_Script.hit.collider.name == "Nakladak_letiste_1")
			{
				Destruction_Nakladak_letiste_1.missileHits++;
				if (Destruction_Nakladak_letiste_1.missileHits == 2)
				{
					Destruction_Nakladak_letiste_1.getHit = true;
				}
			}
			// strecha, vratnice and the three baracks names are matched only in this method; each
			// needs two hits.
			if (Helicopter_Missile_Script.hit.collider.name == "strecha")
			{
				Destruction_strecha.missileHits++;
				if (Destruction_strecha.missileHits == 2)
				{
					Destruction_strecha.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "vratnice")
			{
				Destruction_vratnice.missileHits++;
				if (Destruction_vratnice.missileHits == 2)
				{
					Destruction_vratnice.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "baracks_1")
			{
				Destruction_baracks_1.missileHits++;
				if (Destruction_baracks_1.missileHits == 2)
				{
					Destruction_baracks_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "baracks_2")
			{
				Destruction_baracks_2.missileHits++;
				if (Destruction_baracks_2.missileHits == 2)
				{
					Destruction_baracks_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "baracks_3")
			{
				Destruction_baracks_3.missileHits++;
				if (Destruction_baracks_3.missileHits == 2)
				{
					Destruction_baracks_3.getHit = true;
				}
			}
			// The an2 names fall on the first hit, while the k28, boat and sail names need two
			// hits each.
			if (Helicopter_Missile_Script.hit.collider.name == "an2_1")
			{
				Destruction_an2_1.missileHits++;
				if (Destruction_an2_1.missileHits == 1)
				{
					Destruction_an2_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "an2_2")
			{
				Destruction_an2_2.missileHits++;
				if (Destruction_an2_2.missileHits == 1)
				{
					Destruction_an2_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "k28_1")
			{
				Destruction_k28_1.missileHits++;
				if (Destruction_k28_1.missileHits == 2)
				{
					Destruction_k28_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "k28_2")
			{
				Destruction_k28_2.missileHits++;
				if (Destruction_k28_2.missileHits == 2)
				{
					Destruction_k28_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "boat_1")
			{
				Destruction_boat_1.missileHits++;
				if (Destruction_boat_1.missileHits == 2)
				{
					Destruction_boat_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "boat_2")
			{
				Destruction_boat_2.missileHits++;
				if (Destruction_boat_2.missileHits == 2)
				{
					Destruction_boat_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "boat_3")
			{
				Destruction_boat_3.missileHits++;
				if (Destruction_boat_3.missileHits == 2)
				{
					Destruction_boat_3.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "sail_1")
			{
				Destruction_sail_1.missileHits++;
				if (Destruction_sail_1.missileHits == 2)
				{
					Destruction_sail_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "sail_2")
			{
				Destruction_sail_2.missileHits++;
				if (Destruction_sail_2.missileHits == 2)
				{
					Destruction_sail_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "sail_3")
			{
				Destruction_sail_3.missileHits++;
				if (Destruction_sail_3.missileHits == 2)
				{
					Destruction_sail_3.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "pickup")
			{
				Destruction_pickup.missileHits++;
				if (Destruction_pickup.missileHits == 2)
				{
					Destruction_pickup.getHit = true;
				}
			}
			// ar_house uses the same two-stage counts as most: getHit1 on the 4th hit and getHit
			// on the 7th, with hits 5 and 6 changing nothing.
			if (Helicopter_Missile_Script.hit.collider.name == "ar_house")
			{
				Destruction_ar_house.missileHits++;
				if (Destruction_ar_house.missileHits == 4)
				{
					if (Destruction_ar_house.getHit1 != true)
					{
						Destruction_ar_house.getHit1 = true;
					}
				}
				else
				{
					if (Destruction_ar_house.missileHits == 7)
					{
						Destruction_ar_house.getHit = true;
					}
				}
			}
			// most, factory, komin and silo keep the same thresholds as in DelayRaycastInFlir and
			// the same counters, so hits made in both views add together.
			if (Helicopter_Missile_Script.hit.collider.name == "most")
			{
				Destruction_most.missileHits++;
				if (Destruction_most.missileHits == 4)
				{
					if (Destruction_most.getHit1 != true)
					{
						Destruction_most.getHit1 = true;
					}
				}
				else
				{
					if (Destruction_most.missileHits == 7)
					{
						Destruction_most.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "factory")
			{
				Destruction_factory.missileHits++;
				if (Destruction_factory.missileHits == 7)
				{
					Destruction_factory.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "komin")
			{
				Destruction_komin.missileHits++;
				if (Destruction_komin.missileHits == 3)
				{
					Destruction_komin.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "silo")
			{
				Destruction_silo.missileHits++;
				if (Destruction_silo.missileHits == 3)
				{
					Destruction_silo.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "kulomet")
			{
				Destruction_kulomet.missileHits++;
				if (Destruction_kulomet.missileHits == 1)
				{
					Destruction_kulomet.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "kulomet_2")
			{
				Destruction_kulomet_2.missileHits++;
				if (Destruction_kulomet_2.missileHits == 1)
				{
					Destruction_kulomet_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "kulomet_3")
			{
				Destruction_kulomet_3.missileHits++;
				if (Destruction_kulomet_3.missileHits == 1)
				{
					Destruction_kulomet_3.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "ac130")
			{
				Destruction_ac130.missileHits++;
				if (Destruction_ac130.missileHits == 2)
				{
					Destruction_ac130.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "civil1")
			{
				Destruction_civil_1.missileHits++;
				if (Destruction_civil_1.missileHits == 1)
				{
					Destruction_civil_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "civil2")
			{
				Destruction_civil_2.missileHits++;
				if (Destruction_civil_2.missileHits == 1)
				{
					Destruction_civil_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "civil3")
			{
				Destruction_civil_3.missileHits++;
				if (Destruction_civil_3.missileHits == 1)
				{
					Destruction_civil_3.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "terrorista")
			{
				Destruction_Terrorista.missileHits++;
				if (Destruction_Terrorista.missileHits == 1)
				{
					Destruction_Terrorista.getHit = true;
				}
			}
			// terrorist_5 is matched only here, so only shots fired while Flir_script.inFlir is
			// false count against it.
			if (Helicopter_Missile_Script.hit.collider.name == "terrorist_5")
			{
				Destruction_terrorist_5.missileHits++;
				if (Destruction_terrorist_5.missileHits == 1)
				{
					Destruction_terrorist_5.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "terrorist_4")
			{
				Destruction_terrorist_4.missileHits++;
				if (Destruction_terrorist_4.missileHits == 1)
				{
					Destruction_terrorist_4.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "terrorist_3")
			{
				Destruction_terrorist_3.missileHits++;
				if (Destruction_terrorist_3.missileHits == 1)
				{
					Destruction_terrorist_3.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "terrorist_2")
			{
				Destruction_terrorist_2.missileHits++;
				if (Destruction_terrorist_2.missileHits == 1)
				{
					Destruction_terrorist_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "terrorist_1")
			{
				Destruction_terrorist_1.missileHits++;
				if (Destruction_terrorist_1.missileHits == 1)
				{
					Destruction_terrorist_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "BigTent_1")
			{
				Destruction_BigTent_1.missileHits++;
				if (Destruction_BigTent_1.missileHits == 1)
				{
					Destruction_BigTent_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "BigTent_2")
			{
				Destruction_BigTent_2.missileHits++;
				if (Destruction_BigTent_2.missileHits == 1)
				{
					Destruction_BigTent_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "BigTent_3")
			{
				Destruction_BigTent_3.missileHits++;
				if (Destruction_BigTent_3.missileHits == 1)
				{
					Destruction_BigTent_3.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "BigTent_4")
			{
				Destruction_BigTent_4.missileHits++;
				if (Destruction_BigTent_4.missileHits == 1)
				{
					Destruction_BigTent_4.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "toyota")
			{
				Destruction_toyota.missileHits++;
				if (Destruction_toyota.missileHits == 2)
				{
					Destruction_toyota.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "toyota_2")
			{
				Destruction_toyota_2.missileHits++;
				if (Destruction_toyota_2.missileHits == 2)
				{
					Destruction_toyota_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "toyota_3")
			{
				Destruction_toyota_3.missileHits++;
				if (Destruction_toyota_3.missileHits == 2)
				{
					Destruction_toyota_3.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "bus")
			{
				Destruction_bus.missileHits++;
				if (Destruction_bus.missileHits == 2)
				{
					Destruction_bus.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "radar")
			{
				Destruction_radar.missileHits++;
				if (Destruction_radar.missileHits == 2)
				{
					Destruction_radar.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "abramsM1_1")
			{
				Destruction_abramsM1_1.missileHits++;
				if (Destruction_abramsM1_1.missileHits == 2)
				{
					Destruction_abramsM1_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "abramsM1_2")
			{
				Destruction_abramsM1_2.missileHits++;
				if (Destruction_abramsM1_2.missileHits == 2)
				{
					Destruction_abramsM1_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "abramsM1_3")
			{
				Destruction_abramsM1_3.missileHits++;
				if (Destruction_abramsM1_3.missileHits == 2)
				{
					Destruction_abramsM1_3.getHit = true;
				}
			}
			// abramsM1_4 to abramsM1_6 exist only in this method; each needs two hits, like the
			// first three.
			if (Helicopter_Missile_Script.hit.collider.name == "abramsM1_4")
			{
				Destruction_abramsM1_4.missileHits++;
				if (Destruction_abramsM1_4.missileHits == 2)
				{
					Destruction_abramsM1_4.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "abramsM1_5")
			{
				Destruction_abramsM1_5.missileHits++;
				if (Destruction_abramsM1_5.missileHits == 2)
				{
					Destruction_abramsM1_5.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "abramsM1_6")
			{
				Destruction_abramsM1_6.missileHits++;
				if (Destruction_abramsM1_6.missileHits == 2)
				{
					Destruction_abramsM1_6.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "su25_1")
			{
				Destruction_su25_1.missileHits++;
				if (Destruction_su25_1.missileHits == 2)
				{
					Destruction_su25_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "su25_2")
			{
				Destruction_su25_2.missileHits++;
				if (Destruction_su25_2.missileHits == 2)
				{
					Destruction_su25_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "uaz_1")
			{
				Destruction_uaz_1.missileHits++;
				if (Destruction_uaz_1.missileHits == 2)
				{
					Destruction_uaz_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "uaz_2")
			{
				Destruction_uaz_2.missileHits++;
				if (Destruction_uaz_2.missileHits == 2)
				{
					Destruction_uaz_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "uaz_3")
			{
				Destruction_uaz_3.missileHits++;
				if (Destruction_uaz_3.missileHits == 2)
				{
					Destruction_uaz_3.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "uaz_4")
			{
				Destruction_uaz_4.missileHits++;
				if (Destruction_uaz_4.missileHits == 2)
				{
					Destruction_uaz_4.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "t80_1")
			{
				Destruction_t80_1.missileHits++;
				if (Destruction_t80_1.missileHits == 3)
				{
					Destruction_t80_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "t80_2")
			{
				Destruction_t80_2.missileHits++;
				if (Destruction_t80_2.missileHits == 3)
				{
					Destruction_t80_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "t80_3")
			{
				Destruction_t80_3.missileHits++;
				if (Destruction_t80_3.missileHits == 3)
				{
					Destruction_t80_3.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "t80_4")
			{
				Destruction_t80_4.missileHits++;
				if (Destruction_t80_4.missileHits == 3)
				{
					Destruction_t80_4.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "US_truck")
			{
				Destruction_US_truck.missileHits++;
				if (Destruction_US_truck.missileHits == 2)
				{
					Destruction_US_truck.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "US_truck_2")
			{
				Destruction_US_truck_2.missileHits++;
				if (Destruction_US_truck_2.missileHits == 2)
				{
					Destruction_US_truck_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "k50_1")
			{
				Destruction_k50_1.missileHits++;
				if (Destruction_k50_1.missileHits == 2)
				{
					Destruction_k50_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "k50_2")
			{
				Destruction_k50_2.missileHits++;
				if (Destruction_k50_2.missileHits == 2)
				{
					Destruction_k50_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Apache_1")
			{
				Destruction_Apache_1.missileHits++;
				if (Destruction_Apache_1.missileHits == 4)
				{
					Destruction_Apache_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Apache_2")
			{
				Destruction_Apache_2.missileHits++;
				if (Destruction_Apache_2.missileHits == 4)
				{
					Destruction_Apache_2.getHit = true;
				}
			}
			// Same guarded pair of names as in DelayRaycastInFlir: counting stops once
			// Destruction_F16.getHit is set.
			if (!Destruction_F16.getHit)
			{
				if (Helicopter_Missile_Script.hit.collider.name == "f-16" || Helicopter_Missile_Script.hit.collider.name == "f-161")
				{
					Destruction_F16.missileHits++;
					if (Destruction_F16.missileHits == 2)
					{
						Destruction_F16.getHit = true;
					}
				}
			}
			if (!Destruction_F16_2.getHit)
			{
				if (Helicopter_Missile_Script.hit.collider.name == "f-16_2" || Helicopter_Missile_Script.hit.collider.name == "f-161_2")
				{
					Destruction_F16_2.missileHits++;
					if (Destruction_F16_2.missileHits == 2)
					{
						Destruction_F16_2.getHit = true;
					}
				}
			}
			// Same level routing as in DelayRaycastInFlir: levels 3, 4, 7, 9 and 11 each feed
			// their own class, and level 11 also sets Destruction_Sarge_2.getHit.
			if (Helicopter_Missile_Script.hit.collider.name == "Nakladak_Nellis_1")
			{
				if (Mission_complete.levelNumber == 3)
				{
					Destruction_Nakladak_letiste_2.missileHits++;
					if (Destruction_Nakladak_letiste_2.missileHits == 2)
					{
						Destruction_Nakladak_letiste_2.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 4)
				{
					Destruction_Nakladak_udoli1_1.missileHits++;
					if (Destruction_Nakladak_udoli1_1.missileHits == 2)
					{
						Destruction_Nakladak_udoli1_1.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 7)
				{
					Destruction_Nakladak_level7.missileHits++;
					if (Destruction_Nakladak_level7.missileHits == 2)
					{
						Destruction_Nakladak_level7.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 9)
				{
					Destruction_Nakladak_default.missileHits++;
					if (Destruction_Nakladak_default.missileHits == 2)
					{
						Destruction_Nakladak_default.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 11)
				{
					Destruction_Nakladak.missileHits++;
					if (Destruction_Nakladak.missileHits == 2)
					{
						Destruction_Nakladak.getHit = true;
						Destruction_Sarge_2.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Nakladak_Nellis_2")
			{
				if (Mission_complete.levelNumber == 3)
				{
					Destruction_Nakladak_letiste_2.missileHits++;
					if (Destruction_Nakladak_letiste_2.missileHits == 2)
					{
						Destruction_Nakladak_letiste_2.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 4)
				{
					Destruction_Nakladak_udoli1_2.missileHits++;
					if (Destruction_Nakladak_udoli1_2.missileHits == 2)
					{
						Destruction_Nakladak_udoli1_2.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Tank_1")
			{
				Destruction_Tank_1.missileHits++;
				if (Destruction_Tank_1.missileHits == 3)
				{
					Destruction_Tank_1.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Tank_2")
			{
				Destruction_Tank_2.missileHits++;
				if (Destruction_Tank_2.missileHits == 3)
				{
					Destruction_Tank_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Tank_3")
			{
				Destruction_Tank_3.missileHits++;
				if (Destruction_Tank_3.missileHits == 3)
				{
					Destruction_Tank_3.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Tank_4")
			{
				Destruction_Tank_4.missileHits++;
				if (Destruction_Tank_4.missileHits == 3)
				{
					Destruction_Tank_4.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Auto_sedan")
			{
				Destruction_Auto_sedan.missileHits++;
				if (Destruction_Auto_sedan.missileHits == 1)
				{
					Destruction_Auto_sedan.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Auto_sedan_2")
			{
				Destruction_Auto_sedan_2.missileHits++;
				if (Destruction_Auto_sedan_2.missileHits == 1)
				{
					Destruction_Auto_sedan_2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Land_Rover")
			{
				Destruction_Land_Rover.missileHits++;
				if (Destruction_Land_Rover.missileHits == 1)
				{
					Destruction_Land_Rover.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "stozar")
			{
				Destruction_Stozar.missileHits++;
				if (Destruction_Stozar.missileHits == 1)
				{
					Destruction_Stozar.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Humvee")
			{
				Destruction_Humvee.missileHits++;
				if (Destruction_Humvee.missileHits == 2)
				{
					Destruction_Humvee.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "H2")
			{
				Destruction_Hummer_H2.missileHits++;
				if (Destruction_Hummer_H2.missileHits == 2)
				{
					Destruction_Hummer_H2.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Hummer_connected_1")
			{
				Destruction_Hummer.missileHits++;
				if (Destruction_Hummer.missileHits == 1)
				{
					Destruction_Hummer.getHit = true;
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Hummer_connected_2")
			{
				Destruction_Hummer_2.missileHits++;
				if (Destruction_Hummer_2.missileHits == 1)
				{
					Destruction_Hummer_2.getHit = true;
				}
			}
			// Tag-based soldier counts, matching the other method: gunHits on levels 11 and 12,
			// threshold 1.
			if (Helicopter_Missile_Script.hit.collider.tag == "soldier")
			{
				if (Mission_complete.levelNumber == 11)
				{
					Destruction_Sarge_3.gunHits++;
					if (Destruction_Sarge_3.gunHits == 1)
					{
						Destruction_Sarge_3.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 12)
				{
					Destruction_Sarge_3.gunHits++;
					if (Destruction_Sarge_3.gunHits == 1)
					{
						Destruction_Sarge_3.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.tag == "soldier2")
			{
				if (Mission_complete.levelNumber == 11)
				{
					Destruction_Sarge_4.gunHits++;
					if (Destruction_Sarge_4.gunHits == 1)
					{
						Destruction_Sarge_4.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 12)
				{
					Destruction_Sarge_4.gunHits++;
					if (Destruction_Sarge_4.gunHits == 1)
					{
						Destruction_Sarge_4.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.tag == "soldier3")
			{
				if (Mission_complete.levelNumber == 12)
				{
					Destruction_Sarge_5.missileHits++;
					if (Destruction_Sarge_5.missileHits == 1)
					{
						Destruction_Sarge_5.getHit = true;
					}
				}
			}
			// Level routing for the Sarge names is the same as in DelayRaycastInFlir, with one-hit
			// thresholds except Sarge_2 on level 5.
			if (Helicopter_Missile_Script.hit.collider.name == "Sarge_1")
			{
				if (Mission_complete.levelNumber == 5)
				{
					Destruction_Sarge_1.missileHits++;
					if (Destruction_Sarge_1.missileHits == 1)
					{
						Destruction_Sarge_1.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Sarge_klecici.missileHits++;
					if (Destruction_Sarge_klecici.missileHits == 1)
					{
						Destruction_Sarge_klecici.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 11)
				{
					Destruction_Sarge_1.missileHits++;
					if (Destruction_Sarge_1.missileHits == 1)
					{
						Destruction_Sarge_1.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 12)
				{
					Destruction_Sarge_1.missileHits++;
					if (Destruction_Sarge_1.missileHits == 1)
					{
						Destruction_Sarge_1.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Sarge_2")
			{
				if (Mission_complete.levelNumber == 5)
				{
					Destruction_Sarge_2.missileHits++;
					if (Destruction_Sarge_2.missileHits == 2)
					{
						Destruction_Sarge_2.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Sarge_klecici_2.missileHits++;
					if (Destruction_Sarge_klecici_2.missileHits == 1)
					{
						Destruction_Sarge_klecici_2.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 11)
				{
					Destruction_Sarge_2.missileHits++;
					if (Destruction_Sarge_2.missileHits == 1 || Destruction_Nakladak.getHit == true)
					{
						Destruction_Sarge_2.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Sarge_3")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Sarge_klecici_3.missileHits++;
					if (Destruction_Sarge_klecici_3.missileHits == 1)
					{
						Destruction_Sarge_klecici_3.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Sarge_4")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Sarge_klecici_4.missileHits++;
					if (Destruction_Sarge_klecici_4.missileHits == 1)
					{
						Destruction_Sarge_klecici_4.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Sarge_5")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Sarge_klecici_5.missileHits++;
					if (Destruction_Sarge_klecici_5.missileHits == 1)
					{
						Destruction_Sarge_klecici_5.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Sarge_6")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Sarge_klecici_6.missileHits++;
					if (Destruction_Sarge_klecici_6.missileHits == 1)
					{
						Destruction_Sarge_klecici_6.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Sarge_6")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Sarge_klecici_6.missileHits++;
					if (Destruction_Sarge_klecici_6.missileHits == 1)
					{
						Destruction_Sarge_klecici_6.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Sarge_kulomet")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Sarge_1.missileHits++;
					if (Destruction_Sarge_1.missileHits == 1)
					{
						Destruction_Sarge_1.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 9)
				{
					Destruction_Sarge_1.missileHits++;
					if (Destruction_Sarge_1.missileHits == 1)
					{
						Destruction_Sarge_1.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Sarge_kulomet_1")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Sarge_2.missileHits++;
					if (Destruction_Sarge_2.missileHits == 1)
					{
						Destruction_Sarge_2.getHit = true;
					}
				}
				if (Mission_complete.levelNumber == 9)
				{
					Destruction_Sarge_2.missileHits++;
					if (Destruction_Sarge_2.missileHits == 1)
					{
						Destruction_Sarge_2.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Sarge_klecici_1")
			{
				if (Mission_complete.levelNumber == 5)
				{
					Destruction_Sarge_3.missileHits++;
					if (Destruction_Sarge_3.missileHits == 1)
					{
						Destruction_Sarge_3.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "Sarge_klecici_2")
			{
				if (Mission_complete.levelNumber == 5)
				{
					Destruction_Sarge_4.missileHits++;
					if (Destruction_Sarge_4.missileHits == 1)
					{
						Destruction_Sarge_4.getHit = true;
					}
				}
			}
			// The marinak names count only on level 8, with marinak and marinak_1 sharing
			// Destruction_Marinak.
			if (Helicopter_Missile_Script.hit.collider.name == "marinak")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Marinak.missileHits++;
					if (Destruction_Marinak.missileHits == 1)
					{
						Destruction_Marinak.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "marinak_1")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Marinak.missileHits++;
					if (Destruction_Marinak.missileHits == 1)
					{
						Destruction_Marinak.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "marinak_2")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Marinak_2.missileHits++;
					if (Destruction_Marinak_2.missileHits == 1)
					{
						Destruction_Marinak_2.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "marinak_3")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Marinak_3.missileHits++;
					if (Destruction_Marinak_3.missileHits == 1)
					{
						Destruction_Marinak_3.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "marinak_4")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Marinak_4.missileHits++;
					if (Destruction_Marinak_4.missileHits == 1)
					{
						Destruction_Marinak_4.getHit = true;
					}
				}
			}
			if (Helicopter_Missile_Script.hit.collider.name == "marinak_lezici")
			{
				if (Mission_complete.levelNumber == 8)
				{
					Destruction_Marinak_5.missileHits++;
					if (Destruction_Marinak_5.missileHits == 1)
					{
						Destruction_Marinak_5.getHit = true;
					}
				}
			}
		}
	}
	/// <summary>
	/// Waits one second, then ends after one more frame without changing any state.
	/// </summary>
	public virtual System.Collections.IEnumerator Check()
	{
		yield return new UnityEngine.WaitForSeconds(1f);
		yield return null;
	}
}
