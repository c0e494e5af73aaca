/*
 * Runs a touch fire button for a helicopter gun. Update reads touches on this object's GUITexture,
 * spends rounds, picks the muzzle object by view mode, casts a ray from it and starts delayed
 * coroutines. Those coroutines place an impact prefab at the stored hit, then match the hit
 * collider's name or tag (and in places the current level number) to static gunHits counters and
 * getHit flags on many Destruction_ classes. The static RaycastHit hit is the only link between
 * Update and the coroutines, so they act on whatever it holds when they resume. Start sizes the
 * button per device, and OnGUI only picks a GUI skin.
 */
using System;
using UnityEngine;
using System.Collections;
/// <summary>
/// Needs a GUITexture on the same GameObject, because Start, Update and the fire HitTest all go
/// through guiTexture. gun_Emitter_Object and gun_effect_orbit_view both need a ParticleEmitter,
/// and gun_effect_orbit_view also needs an AudioSource. Without these, the GetComponent calls in
/// Update return null and the member access after them throws.
/// </summary>
public class Helicopter_Weapon_Script : MonoBehaviour {

	public GUISkin mySkin;
	/// <summary>
	/// The skin OnGUI assigns to GUI.skin while all of its cockpit conditions hold.
	/// </summary>
	public GUISkin cockpitSkin;

	/// <summary>
	/// This object is where the gun ray starts and which way it points. Update overwrites this
	/// field with gun_effect_orbit_view when not in FLIR, and sets it back to
	/// default_gun_Emitter_Object when in FLIR. The value set in the inspector only lasts through
	/// the copy Awake keeps.
	/// </summary>
	public GameObject gun_Emitter_Object;
	/// <summary>
	/// The second muzzle object. It plays the shot sound on every shot, emits particles only in
	/// third-person view, and becomes the ray origin whenever Flir_script.inFlir is false.
	/// </summary>
	public GameObject gun_effect_orbit_view;

	/// <summary>
	/// The minimum seconds between shots, tested with &gt;= against weapon_Fire_Timer. With the
	/// default 1.0 s, the longest follow-up coroutine (hit counting 0.9 s after a FLIR shot) has
	/// already run before the next shot's raycast can overwrite hit.
	/// </summary>
	public float weapon_Fire_Delay = 1.0f;

	/// <summary>
	/// Spawned by Delay and DelayOutFlir at hit.point, with its forward axis turned along
	/// hit.normal.
	/// </summary>
	public GameObject bullet_Impact_Prefab;

    /// <summary>
    /// Rounds left, kept in a public static so other code can read it without a reference to this
    /// component. Awake sets 1200 and each shot takes 5, so a full load allows 1200 / 5 = 240
    /// shots. Because 1200 is a multiple of 5, the count lands exactly on 0, and the gunNr &gt; 0
    /// test in Update then stops firing.
    /// </summary>
    [NonSerialized]
    public static int gunNr;
    /// <summary>
    /// Seconds since the last shot. It is raised by Time.deltaTime at the end of every Update and
    /// set to 0 when a shot fires. It starts at 0, so the first shot after the object starts also
    /// waits a full weapon_Fire_Delay; at 60 frames per second and the default 1.0 s, that is about
    /// 60 frames.
    /// </summary>
    float weapon_Fire_Timer = 0f;

    /// <summary>
    /// Update sets this public static flag to true on every frame, paused or not; nothing in this
    /// class sets it back to false.
    /// </summary>
    [NonSerialized]
	public static bool multiTouchEnabled;

	/// <summary>
	/// Update assigns this texture to the button's GUITexture every frame, so any other texture put
	/// on the button is replaced by the next frame.
	/// </summary>
	public Texture2D gunIcon;
	public GameObject explosion_Prefab;
    /// <summary>
    /// The last raycast result. Because it is static, every instance of this script shares one
    /// value. The coroutines read it only after their wait, so the impact position and the name
    /// they count are taken from whatever the latest Physics.Raycast wrote, not from the shot that
    /// started them.
    /// </summary>
    [NonSerialized]
    public static RaycastHit hit;

	public Rect controlRect;
    [NonSerialized]
    public static Collider collider;

    /// <summary>
    /// True for 0.25 s after each shot: Update sets it and StopShake clears it. It is public
    /// static, so any code can read the shooting window without a reference to this component.
    /// </summary>
    [NonSerialized]
    public static bool shooting;

    /// <summary>
    /// A copy of the inspector's gun_Emitter_Object, taken in Awake before any Update can overwrite
    /// that field. It is how FLIR mode gets the original emitter back after shooting outside FLIR
    /// has swapped in the orbit-view object.
    /// </summary>
    GameObject default_gun_Emitter_Object;


	/// <summary>
	/// Moves and resizes the fire button's pixel inset by device class. Rect is a struct, so each
	/// branch copies pixelInset, edits the copy and assigns it back; a change to
	/// guiTexture.pixelInset.x alone would not reach the texture. Branches are tested in order, so
	/// a screen wider than 2000 pixels takes the first branch whatever its generation. Devices that
	/// match no branch keep the inset set in the editor.
	/// </summary>
	public void  Start (){
		
		// The large-screen case: a 256 x 256 button at (780, -260). Every number here is exactly
		// twice the matching value in the iPad 2 branch, which uses 128 x 128 at (390, -130).
		if (Screen.width > 2000 || iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iPhoneSettings.generation == iPhoneGeneration.iPad4Gen){ //iPad 3 - iPad 4

				Rect inset = guiTexture.pixelInset;
				inset.x = 780;	
				inset.y = -260;
				inset.width = 256;
				inset.height = 256;
				guiTexture.pixelInset = inset;
			}
			
		else if (iPhoneSettings.generation == iPhoneGeneration.iPad2Gen || iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen){ //iPad 2 - iPadMini1Gen
				Rect inset = guiTexture.pixelInset;
				inset.x = 390;	
				inset.y = -130;
				inset.width = 128;
				inset.height = 128;
				guiTexture.pixelInset = inset;
			}
			
		else if (iPhoneSettings.generation == iPhoneGeneration.iPhone5){ //iPhone 5
				// The iPhone 5 differs from the iPhone 4 group only in x, 455 against 365, a shift
				// of 90 pixels; the size of 128 and the y of -130 are the same.
				Rect inset = guiTexture.pixelInset;
				inset.x = 455;	
				inset.y = -130;
				inset.width = 128;
				inset.height = 128;
				guiTexture.pixelInset = inset;
			}
			
		else if (iPhoneSettings.generation == iPhoneGeneration.iPhone4 || iPhoneSettings.generation == iPhoneGeneration.iPhone4S
				|| iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen){ //iPhone 4 - iPhone 4S - iPodTouch4Gen - iPodTouch5Gen
				Rect inset = guiTexture.pixelInset;
				inset.x = 365;	
				inset.y = -130;
				inset.width = 128;
				inset.height = 128;
				guiTexture.pixelInset = inset;
			}
	}


	/// <summary>
	/// Runs before Start and before the first Update, so the statics set here are reset for each
	/// new instance. This matters because static fields keep their values across scene loads;
	/// without this, a reloaded mission would start with the rounds and shooting flag left over
	/// from the last one. Setting useGUILayout to false skips OnGUI's layout pass; this script
	/// makes no GUILayout calls.
	/// </summary>
	public void Awake (){
  
        useGUILayout = false;
		gunNr = 1200;
        shooting = false;
        // This copy has to be taken before the first Update, because Update may replace
        // gun_Emitter_Object with the orbit-view object on the first shot outside FLIR.
        default_gun_Emitter_Object = gun_Emitter_Object;


        // Both branches give 1200, so Level.in_missionNr does not change the starting count.
        if (Level.in_missionNr == 1)
           gunNr = 1200;
        else
           gunNr = 1200;
	}

    /// <summary>
    /// The order in each frame is: reset the button texture and both emitters; then, if the game is
    /// not paused, scan the touches; then advance the timer. A touch that begins on the button,
    /// after the delay has passed and with rounds left, fires one shot. The timer is advanced after
    /// the touch scan, so a shot fired this frame starts counting again from this frame's
    /// deltaTime.
    /// </summary>
    void Update(){

      // The button is turned on first and only turned off again in the paused branch below, so it
      // shows on every frame that is not paused.
      GetComponent<GUITexture>().enabled = true;

	  guiTexture.texture = gunIcon;


       // Written on every frame, whether or not the game is paused.
       multiTouchEnabled = true;

       // Emission is switched off at the start of every frame and only switched on in the frame a
       // shot fires, so each shot emits particles for a single frame. This acts on whatever
       // gun_Emitter_Object refers to now, which is the orbit-view object after any shot fired
       // outside FLIR.
       gun_Emitter_Object.GetComponent<ParticleEmitter>().emit = false;
       gun_effect_orbit_view.GetComponent<ParticleEmitter>().emit = false;

        // Touches are only read while Pause_script.pauseValue is false. On paused frames the else
        // branch hides the button instead, and gunFired is not written.
        if (!Pause_script.pauseValue){

              GetComponent<GUITexture>().enabled = true;

              //Count the number of touches.
              for (var i = 0; i < Input.touchCount; ++i) {
                //Check each touch's phase.
                if (Input.GetTouch(i).phase == TouchPhase.Began) {
                  // Three conditions must all hold: the touch point is inside the button's screen
                  // rectangle, at least weapon_Fire_Delay seconds have passed, and rounds remain.
                  // Only the Began phase is tested, so holding a finger down fires once and each
                  // shot needs a new tap. If several new touches land on the button in the same
                  // frame, the first one resets the timer to 0, so with a positive delay the
                  // others fail the delay test.
                  if (guiTexture.HitTest(Input.GetTouch(i).position) && weapon_Fire_Timer >= weapon_Fire_Delay && gunNr > 0){

                    // The flag goes true now, and the StopShake coroutine started next sets it
                    // back to false 0.25 s later.
                    shooting = true;
                    StartCoroutine(StopShake());

                    gunNr -= 5;

                   
                    // The timer is reset to 0 rather than reduced by the delay, so any time beyond
                    // the delay is dropped. With a 1.0 s delay, a tap 1.3 s after the last shot
                    // fires, and the next shot still has to wait a full 1.0 s, not 0.7 s.
                    weapon_Fire_Timer = 0;

                    // The sound always plays from the orbit-view object, whichever object the ray
                    // starts from.
                    gun_effect_orbit_view.GetComponent<AudioSource>().Play();

                      // Visible muzzle particles come only from the orbit-view object, and only
                      // when Flir_script.inThird is true. The reset at the top of the next frame
                      // turns them off again.
                      if (Flir_script.inThird == true){
                      gun_effect_orbit_view.GetComponent<ParticleEmitter>().emit = true;
                      }

                      else{
                       gun_effect_orbit_view.GetComponent<ParticleEmitter>().emit = false;}

                      // Outside FLIR the ray starts at the orbit-view object; in FLIR it starts at
                      // the emitter saved in Awake. The two tests check opposite values of the
                      // same bool, so exactly one of them runs on each shot.
                      if (Flir_script.inFlir == false){
                        gun_Emitter_Object = gun_effect_orbit_view;
                      }

                      if (Flir_script.inFlir == true)
                      gun_Emitter_Object = default_gun_Emitter_Object;

                      // The ray has no length limit and uses the default raycast layers, so the
                      // hit is the nearest such collider along the emitter's forward axis. Only a
                      // hit starts an impact coroutine; the hit-counting coroutine below starts
                      // either way.
                      if (Physics.Raycast(gun_Emitter_Object.transform.position, gun_Emitter_Object.transform.forward, out hit)){
                        
                             
                            // The impact appears 0.75 s after a FLIR shot and 0.3 s after any
                            // other shot. The choice uses the FLIR state at the moment of firing,
                            // even if the view changes during the wait.
                            if (Flir_script.inFlir == true)
                            StartCoroutine(Delay()); else StartCoroutine(DelayOutFlir());
		 			
                      }
                      // Started whether or not the raycast hit anything. The count is taken from
                      // whatever hit holds when the wait ends, guarded only by the hit.collider
                      // null test inside. Under FLIR, counting comes at 0.9 s, after the 0.75 s
                      // impact; outside FLIR, both wait 0.3 s.
                      if (Flir_script.inFlir == true) StartCoroutine(DelayRaycast());
                      else StartCoroutine(DelayRaycastOutFlir());

                 }



                    // gunFired goes true for any touch that begins this frame, whether it is on
                    // the button or not and whether or not a shot fired. A touch in any other
                    // phase sets it false. With several touches, the last one in the loop decides
                    // the value. When there are no touches, gunFired is not written and keeps its
                    // last value.
                    Flir_camera_script.gunFired = true;             	
                  }

                else
                        Flir_camera_script.gunFired = false; 

              }

        }


     
        else GetComponent<GUITexture>().enabled = false;
        
             // This runs on every frame after the touch scan, in both the paused and the unpaused
             // branch, and adds whatever Time.deltaTime is on that frame.
             weapon_Fire_Timer += Time.deltaTime;
      
    }



	/// <summary>
	/// Draws nothing; it only assigns GUI.skin, and only when every condition holds: cockpit view,
	/// no game over, neither helicopter script reports a crash, the map hidden, no swipe left or
	/// right, not paused, and Mission_complete.levelNumber not 100. On any other call, GUI.skin is
	/// left as it is here.
	/// </summary>
	public void OnGUI () {


       useGUILayout = false;
	
		if (Flir_script.inCockpit == true && !GUI_GameOver.gameOver && !helicopter_script.crashedHelicopter && !arcade_helicopter_script.crashedHelicopter && !Map_script.showMap
			&& !Cockpit_Swipe.swipeLeft && !Cockpit_Swipe.swipeRight && !Pause_script.pauseValue && Mission_complete.levelNumber != 100){

                            // Either value of Resolution_script.lowRes leads to cockpitSkin being
                            // assigned.
                            if (Resolution_script.lowRes == true)
							    GUI.skin = cockpitSkin;
                            else GUI.skin = cockpitSkin;
                      }
	}


    /// <summary>
    /// Ends the shooting window 0.25 s after a shot. It clears the flag without checking whether a
    /// later shot has started. With the default 1.0 s fire delay, no second shot can start before
    /// it runs.
    /// </summary>
    IEnumerator StopShake(){

        yield return new WaitForSeconds(0.25f);


        shooting = false;

        // The final yield waits one more frame before the coroutine ends; it changes no state.
        yield return null;
    }



    /// <summary>
    /// Places the impact marker for a FLIR shot 0.75 s after firing. It reads the static hit when
    /// it resumes, not when the shot fired. With the default 1.0 s fire delay, no newer raycast can
    /// come in between.
    /// </summary>
    IEnumerator Delay(){
    
               yield return new WaitForSeconds(0.75f);

                // Quaternion.LookRotation(hit.normal) turns the prefab so its forward axis points
                // straight out of the struck surface.
                Instantiate(bullet_Impact_Prefab, hit.point, Quaternion.LookRotation(hit.normal));
       
    
        yield return null;
    }


    /// <summary>
    /// Counts hits for FLIR shots, 0.9 s after firing. Each target has a static gunHits counter and
    /// a getHit flag on its own Destruction_ class. This method raises the counter for the collider
    /// found in hit, and sets getHit when the counter equals that target's limit. Every test is a
    /// separate if, not an else-if, so one hit can match a name test and a tag test together. For
    /// example, a collider named Sarge_1 and tagged soldier in level 11 raises both
    /// Destruction_Sarge_1 and Destruction_Sarge_3.
    /// </summary>
    IEnumerator DelayRaycast(){

        yield return new WaitForSeconds(0.9f);
            
            // If Create_missile.justFired is true when the wait ends, the whole block is skipped
            // and the shot adds to no counter. Its value at the moment of firing plays no part.
            if (Create_missile.justFired == false){

                    // This null test guards every name and tag read below; without it, a hit that
                    // holds no collider would throw on hit.collider.name.
                    if (hit.collider != null){

						// Limits are tested with ==, so getHit is set on the shot that brings the
						// count to exactly the limit: here, the 5th hit. Later hits keep raising
						// gunHits, but 6, 7 and so on never equal 5, so this method does not write
						// the flag again.
						if (hit.collider.name == "strecha"){

                             Destruction_strecha.gunHits++;

                            if (Destruction_strecha.gunHits == 5)
								 Destruction_strecha.getHit = true;

						}

                        // vratnice and the three barracks each need 10 hits. Every name has its
                        // own counter, so hits on baracks_1 add nothing toward baracks_2 or
                        // baracks_3.
                        if (hit.collider.name == "vratnice"){

                            Destruction_vratnice.gunHits++;

                            if (Destruction_vratnice.gunHits == 10)
                                Destruction_vratnice.getHit = true;
                        }
           
                        if (hit.collider.name == "baracks_1"){

                            Destruction_baracks_1.gunHits++;

                            if (Destruction_baracks_1.gunHits == 10)
                                Destruction_baracks_1.getHit = true;
                        }

                        if (hit.collider.name == "baracks_2"){

                            Destruction_baracks_2.gunHits++;

                            if (Destruction_baracks_2.gunHits == 10)
                                Destruction_baracks_2.getHit = true;
                        }

                        if (hit.collider.name == "baracks_3"){

                            Destruction_baracks_3.gunHits++;

                            if (Destruction_baracks_3.gunHits == 10)
                                Destruction_baracks_3.getHit = true;
                        }

                        // Each an2 needs 7 hits, counted separately for an2_1 and an2_2.
                        if (hit.collider.name == "an2_1"){

                            Destruction_an2_1.gunHits++;

                            if (Destruction_an2_1.gunHits == 7)
                                Destruction_an2_1.getHit = true;
                        }

                        if (hit.collider.name == "an2_2"){

                            Destruction_an2_2.gunHits++;

                            if (Destruction_an2_2.gunHits == 7)
                                Destruction_an2_2.getHit = true;
                        }

                        if (hit.collider.name == "k28_1"){

                            Destruction_k28_1.gunHits++;

                            if (Destruction_k28_1.gunHits == 10)
                                Destruction_k28_1.getHit = true;
                        }

                        if (hit.collider.name == "k28_2"){

                            Destruction_k28_2.gunHits++;

                            if (Destruction_k28_2.gunHits == 10)
                                Destruction_k28_2.getHit = true;
                        }


                        // The three boats and the three sails below each need 10 hits, each on its
                        // own counter.
                        if (hit.collider.name == "boat_1"){

                            Destruction_boat_1.gunHits++;

                            if (Destruction_boat_1.gunHits == 10)
                                Destruction_boat_1.getHit = true;
                        }

                        if (hit.collider.name == "boat_2"){

                            Destruction_boat_2.gunHits++;

                            if (Destruction_boat_2.gunHits == 10)
                                Destruction_boat_2.getHit = true;
                        }

                        if (hit.collider.name == "boat_3"){

                            Destruction_boat_3.gunHits++;

                            if (Destruction_boat_3.gunHits == 10)
                                Destruction_boat_3.getHit = true;
                        }


                        if (hit.collider.name == "sail_1"){

                            Destruction_sail_1.gunHits++;

                            if (Destruction_sail_1.gunHits == 10)
                                Destruction_sail_1.getHit = true;
                        }

                        if (hit.collider.name == "sail_2"){

                            Destruction_sail_2.gunHits++;

                            if (Destruction_sail_2.gunHits == 10)
                                Destruction_sail_2.getHit = true;
                        }

                        if (hit.collider.name == "sail_3"){

                            Destruction_sail_3.gunHits++;

                            if (Destruction_sail_3.gunHits == 10)
                                Destruction_sail_3.getHit = true;
                        }


                        // pickup needs 10 hits.
                        if (hit.collider.name == "pickup"){

                            Destruction_pickup.gunHits++;

                            if (Destruction_pickup.gunHits == 10)
                                Destruction_pickup.getHit = true;
                        }

                        // Two stages on one counter: the 25th hit sets getHit1 and the 45th sets
                        // getHit. The else-if belongs to the == 25 test, so hits 26 to 44 set
                        // nothing. At 45 the first test fails and the second one sets the final
                        // flag.
                        if (hit.collider.name == "ar_house"){

                            Destruction_ar_house.gunHits++;

                            if (Destruction_ar_house.gunHits == 25){

                                if (Destruction_ar_house.getHit1 != true)
                                     Destruction_ar_house.getHit1 = true; 
							}

                        else if (Destruction_ar_house.gunHits == 45)
                                Destruction_ar_house.getHit = true;


                        }


                         // most uses the same 25 and 45 stages as ar_house, on its own
                         // Destruction_most counter and flags.
                         if (hit.collider.name == "most"){

                            Destruction_most.gunHits++;

                            if (Destruction_most.gunHits == 25){

                                if (Destruction_most.getHit1 != true)
                                     Destruction_most.getHit1 = true; 
							}

                        else if (Destruction_most.gunHits == 45)
                                Destruction_most.getHit = true;


                        }

                        // factory needs 30 hits; komin and silo below need 20 each.
                        if (hit.collider.name == "factory"){

                            Destruction_factory.gunHits++;

                            if (Destruction_factory.gunHits == 30)
                                Destruction_factory.getHit = true;
                        }

                        if (hit.collider.name == "komin"){

                            Destruction_komin.gunHits++;

                            if (Destruction_komin.gunHits == 20)
                                Destruction_komin.getHit = true;
                        }

                        if (hit.collider.name == "silo"){

                            Destruction_silo.gunHits++;

                            if (Destruction_silo.gunHits == 20)
                                Destruction_silo.getHit = true;
                        }

                        // Each kulomet needs only 3 hits, the lowest limit among the multi-hit
                        // targets in this list.
                        if (hit.collider.name == "kulomet"){

                            Destruction_kulomet.gunHits++;

                            if (Destruction_kulomet.gunHits == 3)
                                Destruction_kulomet.getHit = true;
                        }

                        if (hit.collider.name == "kulomet_2"){

                            Destruction_kulomet_2.gunHits++;

                            if (Destruction_kulomet_2.gunHits == 3)
                                Destruction_kulomet_2.getHit = true;
                        }

                        if (hit.collider.name == "kulomet_3"){

                            Destruction_kulomet_3.gunHits++;

                            if (Destruction_kulomet_3.gunHits == 3)
                                Destruction_kulomet_3.getHit = true;
                        }

                        // ac130 needs 6 hits.
                        if (hit.collider.name == "ac130"){

                            Destruction_ac130.gunHits++;

                            if (Destruction_ac130.gunHits == 6)
                                Destruction_ac130.getHit = true;
                        }

                        // Unity names instantiated copies with a (Clone) suffix, so every palm
                        // instance with this name shares the one Destruction_palma counter. The
                        // first hit on any palm makes the count 1 and sets getHit. A later hit on
                        // another palm makes the count 2, which does not match, so this method
                        // sets nothing for it.
                        if (hit.collider.name == "T4MPalm(Clone)"){

                            Destruction_palma.gunHits++;

                            if (Destruction_palma.gunHits == 1)
                                Destruction_palma.getHit = true;
                        }

                        // Each civil and terrorist target below is set on its first hit, on its
                        // own counter.
                        if (hit.collider.name == "civil1"){

                            Destruction_civil_1.gunHits++;

                            if (Destruction_civil_1.gunHits == 1)
                                Destruction_civil_1.getHit = true;
                        }

                        if (hit.collider.name == "civil2"){

                            Destruction_civil_2.gunHits++;

                            if (Destruction_civil_2.gunHits == 1)
                                Destruction_civil_2.getHit = true;
                        }

                        if (hit.collider.name == "civil3"){

                            Destruction_civil_3.gunHits++;

                            if (Destruction_civil_3.gunHits == 1)
                                Destruction_civil_3.getHit = true;
                        }

                        if (hit.collider.name == "terrorista"){

                            Destruction_Terrorista.gunHits++;

                            if (Destruction_Terrorista.gunHits == 1)
                                Destruction_Terrorista.getHit = true;
                        }

                        if (hit.collider.name == "terrorist_5"){

                            Destruction_terrorist_5.gunHits++;

                            if (Destruction_terrorist_5.gunHits == 1)
                                Destruction_terrorist_5.getHit = true;
                        }

                        if (hit.collider.name == "terrorist_4"){

                            Destruction_terrorist_4.gunHits++;

                            if (Destruction_terrorist_4.gunHits == 1)
                                Destruction_terrorist_4.getHit = true;
                        }

                        if (hit.collider.name == "terrorist_3"){

                            Destruction_terrorist_3.gunHits++;

                            if (Destruction_terrorist_3.gunHits == 1)
                                Destruction_terrorist_3.getHit = true;
                        }

                        if (hit.collider.name == "terrorist_2"){

                            Destruction_terrorist_2.gunHits++;

                            if (Destruction_terrorist_2.gunHits == 1)
                                Destruction_terrorist_2.getHit = true;
                        }

                        if (hit.collider.name == "terrorist_1"){

                            Destruction_terrorist_1.gunHits++;

                            if (Destruction_terrorist_1.gunHits == 1)
                                Destruction_terrorist_1.getHit = true;
                        }

                       // In this FLIR list, a hit on Nakladak or Nakladak_letiste_1 sets getHit at
                       // once without touching gunHits. Outside FLIR, Nakladak needs 6 counted
                       // hits instead.
                       if (hit.collider.name == "Nakladak"){

                            Destruction_Nakladak.getHit = true;
                        }

                        if (hit.collider.name == "Nakladak_letiste_1"){

                            Destruction_Nakladak_letiste_1.getHit = true;
                        }

                        // Both sedans and the Land_Rover need 10 hits each.
                        if (hit.collider.name == "Auto_sedan"){

                            Destruction_Auto_sedan.gunHits++;

                            if (Destruction_Auto_sedan.gunHits == 10)
                                Destruction_Auto_sedan.getHit = true;
                        }

                        if (hit.collider.name == "Auto_sedan_2"){

                            Destruction_Auto_sedan_2.gunHits++;

                            if (Destruction_Auto_sedan_2.gunHits == 10)
                                Destruction_Auto_sedan_2.getHit = true;
                        }

                        if (hit.collider.name == "Land_Rover"){

                            Destruction_Land_Rover.gunHits++;

                            if (Destruction_Land_Rover.gunHits == 10)
                                Destruction_Land_Rover.getHit = true;
                        }

                        // stozar and radar need 20 hits each.
                        if (hit.collider.name == "stozar"){

                            Destruction_Stozar.gunHits++;

                            if (Destruction_Stozar.gunHits == 20)
                                Destruction_Stozar.getHit = true;
                        }

                        if (hit.collider.name == "radar"){

                            Destruction_radar.gunHits++;

                            if (Destruction_radar.gunHits == 20)
                                Destruction_radar.getHit = true;
                        }

                        // Each of the four BigTent targets needs 5 hits.
                        if (hit.collider.name == "BigTent_1"){

                            Destruction_BigTent_1.gunHits++;

                            if (Destruction_BigTent_1.gunHits == 5)
                                Destruction_BigTent_1.getHit = true;
                        }

                        if (hit.collider.name == "BigTent_2"){

                            Destruction_BigTent_2.gunHits++;

                            if (Destruction_BigTent_2.gunHits == 5)
                                Destruction_BigTent_2.getHit = true;
                        }

                        if (hit.collider.name == "BigTent_3"){

                            Destruction_BigTent_3.gunHits++;

                            if (Destruction_BigTent_3.gunHits == 5)
                                Destruction_BigTent_3.getHit = true;
                        }

                        if (hit.collider.name == "BigTent_4"){

                            Destruction_BigTent_4.gunHits++;

                            if (Destruction_BigTent_4.gunHits == 5)
                                Destruction_BigTent_4.getHit = true;
                        }

                        // The three toyota targets and the bus need 10 hits each.
                        if (hit.collider.name == "toyota"){

                            Destruction_toyota.gunHits++;

                            if (Destruction_toyota.gunHits == 10)
                                Destruction_toyota.getHit = true;
                        }

                        if (hit.collider.name == "toyota_2"){

                            Destruction_toyota_2.gunHits++;

                            if (Destruction_toyota_2.gunHits == 10)
                                Destruction_toyota_2.getHit = true;
                        }

                        if (hit.collider.name == "toyota_3"){

                            Destruction_toyota_3.gunHits++;

                            if (Destruction_toyota_3.gunHits == 10)
                                Destruction_toyota_3.getHit = true;
                        }


                        if (hit.collider.name == "bus"){

                            Destruction_bus.gunHits++;

                            if (Destruction_bus.gunHits == 10)
                                Destruction_bus.getHit = true;
                        }

                        // Under FLIR, abramsM1_1 to abramsM1_3 need 20 hits and abramsM1_4 to
                        // abramsM1_6 need 15. In the list outside FLIR, all six need 15.
                        if (hit.collider.name == "abramsM1_1"){

                            Destruction_abramsM1_1.gunHits++;

                            if (Destruction_abramsM1_1.gunHits == 20)
                                Destruction_abramsM1_1.getHit = true;
                        }

                        if (hit.collider.name == "abramsM1_2"){

                            Destruction_abramsM1_2.gunHits++;

                            if (Destruction_abramsM1_2.gunHits == 20)
                                Destruction_abramsM1_2.getHit = true;
                        }

                        if (hit.collider.name == "abramsM1_3"){

                            Destruction_abramsM1_3.gunHits++;

                            if (Destruction_abramsM1_3.gunHits == 20)
                                Destruction_abramsM1_3.getHit = true;
                        }

                        if (hit.collider.name == "abramsM1_4"){

                            Destruction_abramsM1_4.gunHits++;

                            if (Destruction_abramsM1_4.gunHits == 15)
                                Destruction_abramsM1_4.getHit = true;
                        }

                        if (hit.collider.name == "abramsM1_5"){

                            Destruction_abramsM1_5.gunHits++;

                            if (Destruction_abramsM1_5.gunHits == 15)
                                Destruction_abramsM1_5.getHit = true;
                        }

                        if (hit.collider.name == "abramsM1_6"){

                            Destruction_abramsM1_6.gunHits++;

                            if (Destruction_abramsM1_6.gunHits == 15)
                                Destruction_abramsM1_6.getHit = true;
                        }

                        // su25_1 needs 20 hits. su25_2 also needs getHit to be false, which only
                        // stops an already true flag from being written again; its count limit is
                        // the same 20.
                        if (hit.collider.name == "su25_1"){

                            Destruction_su25_1.gunHits++;

                            if (Destruction_su25_1.gunHits == 20)
                                Destruction_su25_1.getHit = true;
                        }

                        if (hit.collider.name == "su25_2"){

                            Destruction_su25_2.gunHits++;

                            if (Destruction_su25_2.getHit == false && Destruction_su25_2.gunHits == 20)
                                Destruction_su25_2.getHit = true;
                        }

                        // Each uaz needs 20 hits. uaz_2 to uaz_4 add the same getHit == false test
                        // as su25_2.
                        if (hit.collider.name == "uaz_1"){

                            Destruction_uaz_1.gunHits++;

                            if (Destruction_uaz_1.gunHits == 20)
                                Destruction_uaz_1.getHit = true;
                        }

                        if (hit.collider.name == "uaz_2"){

                            Destruction_uaz_2.gunHits++;

                            if (Destruction_uaz_2.getHit == false && Destruction_uaz_2.gunHits == 20)
                                Destruction_uaz_2.getHit = true;
                        }

                        if (hit.collider.name == "uaz_3"){

                            Destruction_uaz_3.gunHits++;

                            if (Destruction_uaz_3.getHit == false && Destruction_uaz_3.gunHits == 20)
                                Destruction_uaz_3.getHit = true;
                        }

                        if (hit.collider.name == "uaz_4"){

                            Destruction_uaz_4.gunHits++;

                            if (Destruction_uaz_4.getHit == false && Destruction_uaz_4.gunHits == 20)
                                Destruction_uaz_4.getHit = true;
                        }

                        // Each T-80 needs 40 hits, the highest single-stage limit here. At 5
                        // rounds a shot, that is 200 of the 1200 starting rounds. With a 1.0 s
                        // fire delay, at least 39 s pass between the first and the 40th counted
                        // shot.
                        if (hit.collider.name == "t80_1"){

                            Destruction_t80_1.gunHits++;

                            if (Destruction_t80_1.gunHits == 40)
                                Destruction_t80_1.getHit = true;
                        }

                        if (hit.collider.name == "t80_2"){

                            Destruction_t80_2.gunHits++;

                            if (Destruction_t80_2.gunHits == 40)
                                Destruction_t80_2.getHit = true;
                        }

                        if (hit.collider.name == "t80_3"){

                            Destruction_t80_3.gunHits++;

                            if (Destruction_t80_3.gunHits == 40)
                                Destruction_t80_3.getHit = true;
                        }

                        if (hit.collider.name == "t80_4"){

                            Destruction_t80_4.gunHits++;

                            if (Destruction_t80_4.gunHits == 40)
                                Destruction_t80_4.getHit = true;
                        }

                        // Both US trucks need 10 hits. su37_jet needs 20, each Tank needs 30, and
                        // each k50 and Apache needs 20.
                        if (hit.collider.name == "US_truck"){

                            Destruction_US_truck.gunHits++;

                            if (Destruction_US_truck.gunHits == 10)
                                Destruction_US_truck.getHit = true;
                        }

                        if (hit.collider.name == "US_truck_2"){

                            Destruction_US_truck_2.gunHits++;

                            if (Destruction_US_truck_2.gunHits == 10)
                                Destruction_US_truck_2.getHit = true;
                        }

                        if (hit.collider.name == "su37_jet"){

                            Destruction_Su37.gunHits++;

                            if (Destruction_Su37.gunHits == 20)
                                Destruction_Su37.getHit = true;
                        }

                        if (hit.collider.name == "Tank_1"){

                            Destruction_Tank_1.gunHits++;

                            if (Destruction_Tank_1.gunHits == 30)
                                Destruction_Tank_1.getHit = true;
                        }

                        if (hit.collider.name == "Tank_2"){

                            Destruction_Tank_2.gunHits++;

                            if (Destruction_Tank_2.gunHits == 30)
                                Destruction_Tank_2.getHit = true;
                        }

                        if (hit.collider.name == "Tank_3"){

                            Destruction_Tank_3.gunHits++;

                            if (Destruction_Tank_3.gunHits == 30)
                                Destruction_Tank_3.getHit = true;
                        }

                        if (hit.collider.name == "Tank_4"){

                            Destruction_Tank_4.gunHits++;

                            if (Destruction_Tank_4.gunHits == 30)
                                Destruction_Tank_4.getHit = true;
                        }

                        if (hit.collider.name == "k50_1"){

                            Destruction_k50_1.gunHits++;

                            if (Destruction_k50_1.gunHits == 20)
                                Destruction_k50_1.getHit = true;
                        }

                        if (hit.collider.name == "k50_2"){

                            Destruction_k50_2.gunHits++;

                            if (Destruction_k50_2.gunHits == 20)
                                Destruction_k50_2.getHit = true;
                        }

                        if (hit.collider.name == "Apache_1"){

                            Destruction_Apache_1.gunHits++;

                            if (Destruction_Apache_1.gunHits == 20)
                                Destruction_Apache_1.getHit = true;
                        }

                        if (hit.collider.name == "Apache_2"){

                            Destruction_Apache_2.gunHits++;

                            if (Destruction_Apache_2.gunHits == 20)
                                Destruction_Apache_2.getHit = true;
                        }

                        // Two collider names feed one counter, and the getHit == false test comes
                        // before the name test. Once the 10th combined hit sets the flag, later
                        // hits on either collider are not counted at all. For example, 6 hits on
                        // f-16 and 4 on f-161 reach 10.
                        if (Destruction_F16.getHit == false && (hit.collider.name == "f-16" || hit.collider.name == "f-161")){

                            Destruction_F16.gunHits++;

                            if (Destruction_F16.gunHits == 10)
                                Destruction_F16.getHit = true;
                        }

                        // The second F-16 works the same way, with its own pair of _2 names and a
                        // separate counter.
                        if (Destruction_F16_2.getHit == false && (hit.collider.name == "f-16_2" || hit.collider.name == "f-161_2")){

                            Destruction_F16_2.gunHits++;

                            if (Destruction_F16_2.gunHits == 10)
                                Destruction_F16_2.getHit = true;
                        }

                  // This one collider name feeds a different counter in each level: 3 goes to
                  // Nakladak_letiste_2, 4 to Nakladak_udoli1_1, 7 to Nakladak_level7, 9 to
                  // Nakladak_default and 11 to Nakladak. Each needs 20 hits. In any other level, a
                  // hit on this name counts for nothing.
                  if (hit.collider.name == "Nakladak_Nellis_1"){

                            if (Mission_complete.levelNumber == 3){

                                Destruction_Nakladak_letiste_2.gunHits++;

                                if (Destruction_Nakladak_letiste_2.gunHits == 20)
                                    Destruction_Nakladak_letiste_2.getHit = true;
                            }

                            if (Mission_complete.levelNumber == 4){

                                Destruction_Nakladak_udoli1_1.gunHits++;

                                if (Destruction_Nakladak_udoli1_1.gunHits == 20)
                                    Destruction_Nakladak_udoli1_1.getHit = true;
                       }

                            if (Mission_complete.levelNumber == 7){

                                Destruction_Nakladak_level7.gunHits++;

                                if (Destruction_Nakladak_level7.gunHits == 20)
                                    Destruction_Nakladak_level7.getHit = true;
                       }

                            if (Mission_complete.levelNumber == 9){

                                Destruction_Nakladak_default.gunHits++;

                                if (Destruction_Nakladak_default.gunHits == 20)
                                    Destruction_Nakladak_default.getHit = true;
                       }

                            if (Mission_complete.levelNumber == 11){

                                Destruction_Nakladak.gunHits++;

                                // In level 11, the 20th hit also sets Destruction_Sarge_2.getHit,
                                // so that target is marked without being shot.
                                if (Destruction_Nakladak.gunHits == 20){
                                    Destruction_Nakladak.getHit = true;
                                    Destruction_Sarge_2.getHit = true;
                                }
                       }
                       }

                       // In level 3, this raises the same Nakladak_letiste_2 counter as
                       // Nakladak_Nellis_1, so hits on the two trucks add up: 12 on one and 8 on
                       // the other set getHit. In level 4, each truck has its own udoli1 counter.
                       // In other levels this name is not counted.
                       if (hit.collider.name == "Nakladak_Nellis_2"){

                            if (Mission_complete.levelNumber == 3){

                                Destruction_Nakladak_letiste_2.gunHits++;

                                if (Destruction_Nakladak_letiste_2.gunHits == 20)
                                    Destruction_Nakladak_letiste_2.getHit = true;
                            }

                            if (Mission_complete.levelNumber == 4){

                                Destruction_Nakladak_udoli1_2.gunHits++;

                                if (Destruction_Nakladak_udoli1_2.gunHits == 20)
                                    Destruction_Nakladak_udoli1_2.getHit = true;
                       }
                       }



                            // Humvee, H2 and both Hummer_connected targets need 10 hits each. H2
                            // counts on Destruction_Hummer_H2, and the two connected names count
                            // on Destruction_Hummer and Destruction_Hummer_2.
                            if (hit.collider.name == "Humvee"){

                                    Destruction_Humvee.gunHits++;

                                    if (Destruction_Humvee.gunHits == 10)
                                        Destruction_Humvee.getHit = true;
                            }

                            if (hit.collider.name == "H2"){

                                    Destruction_Hummer_H2.gunHits++;

                                    if (Destruction_Hummer_H2.gunHits == 10)
                                        Destruction_Hummer_H2.getHit = true;
                            }

                            if (hit.collider.name == "Hummer_connected_1"){

                                    Destruction_Hummer.gunHits++;

                                    if (Destruction_Hummer.gunHits == 10)
                                        Destruction_Hummer.getHit = true;
                            }

                            if (hit.collider.name == "Hummer_connected_2"){

                                    Destruction_Hummer_2.gunHits++;

                                    if (Destruction_Hummer_2.gunHits == 10)
                                        Destruction_Hummer_2.getHit = true;
                            }



                            // Matched by tag, not name, so every collider tagged soldier shares
                            // Destruction_Sarge_3 in levels 11 and 12. The first hit sets the
                            // flag, and later ones push the count past 1. The code for the two
                            // levels is the same.
                            if (hit.collider.tag == "soldier"){

                               if (Mission_complete.levelNumber == 11){

                                  Destruction_Sarge_3.gunHits++;

                                    if (Destruction_Sarge_3.gunHits == 1)
                                        Destruction_Sarge_3.getHit = true;
                               }

                               if (Mission_complete.levelNumber == 12){

                                  Destruction_Sarge_3.gunHits++;

                                    if (Destruction_Sarge_3.gunHits == 1)
                                        Destruction_Sarge_3.getHit = true;
                               }
                            }

                            // soldier2 does the same on Destruction_Sarge_4 in levels 11 and 12.
                            // soldier3 below counts only in level 12, on Destruction_Sarge_5.
                            if (hit.collider.tag == "soldier2"){

                               if (Mission_complete.levelNumber == 11){

                                  Destruction_Sarge_4.gunHits++;

                                    if (Destruction_Sarge_4.gunHits == 1)
                                        Destruction_Sarge_4.getHit = true;
                               }

                               if (Mission_complete.levelNumber == 12){

                                  Destruction_Sarge_4.gunHits++;

                                    if (Destruction_Sarge_4.gunHits == 1)
                                        Destruction_Sarge_4.getHit = true;
                               }
                            }

                            if (hit.collider.tag == "soldier3"){

                               if (Mission_complete.levelNumber == 12){

                                  Destruction_Sarge_5.gunHits++;

                                    if (Destruction_Sarge_5.gunHits == 1)
                                        Destruction_Sarge_5.getHit = true;
                               }
                            }

                            // Levels 5, 11 and 12 count this name on Destruction_Sarge_1; level 8
                            // counts it on Destruction_Sarge_klecici instead. Each needs one hit.
                            if (hit.collider.name == "Sarge_1"){

                               if (Mission_complete.levelNumber == 5){

                                  Destruction_Sarge_1.gunHits++;

                                    if (Destruction_Sarge_1.gunHits == 1)
                                        Destruction_Sarge_1.getHit = true;
                               }

                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Sarge_klecici.gunHits++;

                                    if (Destruction_Sarge_klecici.gunHits == 1)
                                        Destruction_Sarge_klecici.getHit = true;
                               }

                               if (Mission_complete.levelNumber == 11){

                                  Destruction_Sarge_1.gunHits++;

                                    if (Destruction_Sarge_1.gunHits == 1)
                                        Destruction_Sarge_1.getHit = true;
                               }

                               if (Mission_complete.levelNumber == 12){

                                  Destruction_Sarge_1.gunHits++;

                                    if (Destruction_Sarge_1.gunHits == 1)
                                        Destruction_Sarge_1.getHit = true;
                               }
                            }

                            // Level 5 needs 2 hits. Level 8 counts on Destruction_Sarge_klecici_2
                            // with one hit. In level 11, the flag is set when the count becomes 1,
                            // or on any hit once Destruction_Nakladak.getHit is already true.
                            if (hit.collider.name == "Sarge_2"){

                               if (Mission_complete.levelNumber == 5){

                                  Destruction_Sarge_2.gunHits++;

                                    if (Destruction_Sarge_2.gunHits == 2)
                                        Destruction_Sarge_2.getHit = true;
                               }

                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Sarge_klecici_2.gunHits++;

                                    if (Destruction_Sarge_klecici_2.gunHits == 1)
                                        Destruction_Sarge_klecici_2.getHit = true;
                               }

                               if (Mission_complete.levelNumber == 11){

                                  Destruction_Sarge_2.gunHits++;

                                    if (Destruction_Sarge_2.gunHits == 1 || Destruction_Nakladak.getHit == true)
                                        Destruction_Sarge_2.getHit = true;
                               }
                            }

                            // Sarge_3 to Sarge_6 count only in level 8, each on its matching
                            // Destruction_Sarge_klecici_ counter, and each needs one hit.
                            if (hit.collider.name == "Sarge_3"){

                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Sarge_klecici_3.gunHits++;

                                    if (Destruction_Sarge_klecici_3.gunHits == 1)
                                        Destruction_Sarge_klecici_3.getHit = true;
                               }
                            }

                            if (hit.collider.name == "Sarge_4"){

                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Sarge_klecici_4.gunHits++;

                                    if (Destruction_Sarge_klecici_4.gunHits == 1)
                                        Destruction_Sarge_klecici_4.getHit = true;
                               } 
                            }

                            if (hit.collider.name == "Sarge_5"){

                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Sarge_klecici_5.gunHits++;

                                    if (Destruction_Sarge_klecici_5.gunHits == 1)
                                        Destruction_Sarge_klecici_5.getHit = true;
                               }
                            }

                            if (hit.collider.name == "Sarge_6"){

                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Sarge_klecici_6.gunHits++;

                                    if (Destruction_Sarge_klecici_6.gunHits == 1)
                                        Destruction_Sarge_klecici_6.getHit = true;
                               }
                            }

                            // In levels 8 and 9, this name counts on the Destruction_Sarge_1
                            // counter with a one-hit limit. In level 8, the name Sarge_1 itself
                            // goes to Sarge_klecici, so the two names do not share that counter
                            // there.
                            if (hit.collider.name == "Sarge_kulomet"){

                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Sarge_1.gunHits++;

                                    if (Destruction_Sarge_1.gunHits == 1)
                                        Destruction_Sarge_1.getHit = true;
                               }

                            if (Mission_complete.levelNumber == 9){

                                  Destruction_Sarge_1.gunHits++;

                                    if (Destruction_Sarge_1.gunHits == 1)
                                        Destruction_Sarge_1.getHit = true;
                               }
                            }

                            // In levels 8 and 9, this name counts on Destruction_Sarge_2 with a
                            // one-hit limit. In those levels, the name Sarge_2 goes elsewhere or
                            // is not counted.
                            if (hit.collider.name == "Sarge_kulomet_1"){

                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Sarge_2.gunHits++;

                                    if (Destruction_Sarge_2.gunHits == 1)
                                        Destruction_Sarge_2.getHit = true;
                               }

                                if (Mission_complete.levelNumber == 9){

                                  Destruction_Sarge_2.gunHits++;

                                    if (Destruction_Sarge_2.gunHits == 1)
                                        Destruction_Sarge_2.getHit = true;
                               }
                            }

                            // Level 5 only: this name feeds Destruction_Sarge_3 and needs 2 hits,
                            // and Sarge_klecici_2 below feeds Destruction_Sarge_4 the same way. In
                            // levels 11 and 12, those two counters are fed by the soldier tags
                            // instead.
                            if (hit.collider.name == "Sarge_klecici_1"){

                               if (Mission_complete.levelNumber == 5){

                                  Destruction_Sarge_3.gunHits++;

                                    if (Destruction_Sarge_3.gunHits == 2)
                                        Destruction_Sarge_3.getHit = true;
                               }
                            }

                            if (hit.collider.name == "Sarge_klecici_2"){

                                if (Mission_complete.levelNumber == 5){

                                  Destruction_Sarge_4.gunHits++;

                                    if (Destruction_Sarge_4.gunHits == 2)
                                        Destruction_Sarge_4.getHit = true;
                                }
 	    	                 }


                                // Level 8 only. marinak and marinak_1 share Destruction_Marinak,
                                // so the first hit on either sets getHit. A later hit on the other
                                // makes the count 2, which sets nothing.
                                if (hit.collider.name == "marinak"){
                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Marinak.gunHits++;

                                    if (Destruction_Marinak.gunHits == 1)
                                        Destruction_Marinak.getHit = true;
                                }
                            }

                            if (hit.collider.name == "marinak_1"){
                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Marinak.gunHits++;

                                    if (Destruction_Marinak.gunHits == 1)
                                        Destruction_Marinak.getHit = true;
                                }
                            }

                            // marinak_2, marinak_3 and marinak_4 each have their own counter in
                            // level 8, with a one-hit limit.
                            if (hit.collider.name == "marinak_2"){
                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Marinak_2.gunHits++;

                                    if (Destruction_Marinak_2.gunHits == 1)
                                        Destruction_Marinak_2.getHit = true;
                                }
                            }

                            if (hit.collider.name == "marinak_3"){
                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Marinak_3.gunHits++;

                                    if (Destruction_Marinak_3.gunHits == 1)
                                        Destruction_Marinak_3.getHit = true;
                                }
                            }

                            if (hit.collider.name == "marinak_4"){
                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Marinak_4.gunHits++;

                                    if (Destruction_Marinak_4.gunHits == 1)
                                        Destruction_Marinak_4.getHit = true;
                                }
                            }

                            // marinak_lezici counts on Destruction_Marinak_5, again in level 8
                            // only.
                            if (hit.collider.name == "marinak_lezici"){
                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Marinak_5.gunHits++;

                                    if (Destruction_Marinak_5.gunHits == 1)
                                        Destruction_Marinak_5.getHit = true;
                                }
                            }

    }



		              // This final yield sits inside the justFired test, so it only runs when
		              // counting ran. It adds one frame before the coroutine ends.
		              yield return null;

				}
    
    
    }



    /// <summary>
    /// The impact marker for shots outside FLIR, placed after 0.3 s instead of 0.75 s. Like Delay,
    /// it reads hit when it resumes.
    /// </summary>
    IEnumerator DelayOutFlir(){

        yield return new WaitForSeconds(0.3f);

                Instantiate(bullet_Impact_Prefab, hit.point, Quaternion.LookRotation(hit.normal));
       
    
        yield return null;
    }


    /// <summary>
    /// Hit counting outside FLIR, 0.3 s after the shot. It checks the same names as the FLIR list,
    /// but some thresholds differ.
    /// </summary>
    IEnumerator DelayRaycastOutFlir(){

        // This uses the same 0.3 s wait as DelayOutFlir, and both are started on the same shot, so
        // they read the same hit unless a raycast comes in between.
        yield return new WaitForSeconds(0.3f);
            
            // As in the FLIR list, a true Create_missile.justFired at the end of the wait means
            // this shot adds to no counter.
            if (Create_missile.justFired == false){

                    if (hit.collider != null){

                            // The palm test comes first in this list. The names tested are all
                            // different, so the order of the name tests does not change which
                            // counter one hit raises.
                            if (hit.collider.name == "T4MPalm(Clone)"){

                             Destruction_palma.gunHits++;

                            if (Destruction_palma.gunHits == 1)
                                Destruction_palma.getHit = true;   
						}

						if (hit.collider.name == "strecha"){

                             Destruction_strecha.gunHits++;

                            if (Destruction_strecha.gunHits == 5)
								 Destruction_strecha.getHit = true;

						}

                        if (hit.collider.name == "vratnice"){

                            Destruction_vratnice.gunHits++;

                            if (Destruction_vratnice.gunHits == 10)
                                Destruction_vratnice.getHit = true;
                        }

                        if (hit.collider.name == "baracks_1"){

                            Destruction_baracks_1.gunHits++;

                            if (Destruction_baracks_1.gunHits == 10)
                                Destruction_baracks_1.getHit = true;
                        }

                        if (hit.collider.name == "baracks_2"){

                            Destruction_baracks_2.gunHits++;

                            if (Destruction_baracks_2.gunHits == 10)
                                Destruction_baracks_2.getHit = true;
                        }

                        if (hit.collider.name == "baracks_3"){

                            Destruction_baracks_3.gunHits++;

                            if (Destruction_baracks_3.gunHits == 10)
                                Destruction_baracks_3.getHit = true;
                        }

                        if (hit.collider.name == "an2_1"){

                            Destruction_an2_1.gunHits++;

                            if (Destruction_an2_1.gunHits == 7)
                                Destruction_an2_1.getHit = true;
                        }

                        if (hit.collider.name == "an2_2"){

                            Destruction_an2_2.gunHits++;

                            if (Destruction_an2_2.gunHits == 7)
                                Destruction_an2_2.getHit = true;
                        }

                        if (hit.collider.name == "k28_1"){

                            Destruction_k28_1.gunHits++;

                            if (Destruction_k28_1.gunHits == 10)
                                Destruction_k28_1.getHit = true;
                        }

                        if (hit.collider.name == "k28_2"){

                            Destruction_k28_2.gunHits++;

                            if (Destruction_k28_2.gunHits == 10)
                                Destruction_k28_2.getHit = true;
                        }


                        if (hit.collider.name == "boat_1"){

                            Destruction_boat_1.gunHits++;

                            if (Destruction_boat_1.gunHits == 10)
                                Destruction_boat_1.getHit = true;
                        }

                        if (hit.collider.name == "boat_2"){

                            Destruction_boat_2.gunHits++;

                            if (Destruction_boat_2.gunHits == 10)
                                Destruction_boat_2.getHit = true;
                        }

                        if (hit.collider.name == "boat_3"){

                            Destruction_boat_3.gunHits++;

                            if (Destruction_boat_3.gunHits == 10)
                                Destruction_boat_3.getHit = true;
                        }


                        if (hit.collider.name == "sail_1"){

                            Destruction_sail_1.gunHits++;

                            if (Destruction_sail_1.gunHits == 10)
                                Destruction_sail_1.getHit = true;
                        }

                        if (hit.collider.name == "sail_2"){

                            Destruction_sail_2.gunHits++;

                            if (Destruction_sail_2.gunHits == 10)
                                Destruction_sail_2.getHit = true;
                        }

                        if (hit.collider.name == "sail_3"){

                            Destruction_sail_3.gunHits++;

                            if (Destruction_sail_3.gunHits == 10)
                                Destruction_sail_3.getHit = true;
                        }


                        if (hit.collider.name == "pickup"){

                            Destruction_pickup.gunHits++;

                            if (Destruction_pickup.gunHits == 10)
                                Destruction_pickup.getHit = true;
                        }

                        // The same 25 and 45 stages as in the FLIR list: getHit1 on the 25th hit,
                        // getHit on the 45th, and nothing for hits 26 to 44.
                        if (hit.collider.name == "ar_house"){

                            Destruction_ar_house.gunHits++;

                            if (Destruction_ar_house.gunHits == 25){

                                if (Destruction_ar_house.getHit1 != true)
                                     Destruction_ar_house.getHit1 = true; 
							}

                        else if (Destruction_ar_house.gunHits == 45)
                                Destruction_ar_house.getHit = true;


                        }


                         if (hit.collider.name == "most"){

                            Destruction_most.gunHits++;

                            if (Destruction_most.gunHits == 25){

                                if (Destruction_most.getHit1 != true)
                                     Destruction_most.getHit1 = true; 
							}

                        else if (Destruction_most.gunHits == 45)
                                Destruction_most.getHit = true;


                        }

                        if (hit.collider.name == "factory"){

                            Destruction_factory.gunHits++;

                            if (Destruction_factory.gunHits == 30)
                                Destruction_factory.getHit = true;
                        }

                        if (hit.collider.name == "komin"){

                            Destruction_komin.gunHits++;

                            if (Destruction_komin.gunHits == 20)
                                Destruction_komin.getHit = true;
                        }

                        if (hit.collider.name == "silo"){

                            Destruction_silo.gunHits++;

                            if (Destruction_silo.gunHits == 20)
                                Destruction_silo.getHit = true;
                        }

                        if (hit.collider.name == "kulomet"){

                            Destruction_kulomet.gunHits++;

                            if (Destruction_kulomet.gunHits == 3)
                                Destruction_kulomet.getHit = true;
                        }

                        if (hit.collider.name == "kulomet_2"){

                            Destruction_kulomet_2.gunHits++;

                            if (Destruction_kulomet_2.gunHits == 3)
                                Destruction_kulomet_2.getHit = true;
                        }

                        if (hit.collider.name == "kulomet_3"){

                            Destruction_kulomet_3.gunHits++;

                            if (Destruction_kulomet_3.gunHits == 3)
                                Destruction_kulomet_3.getHit = true;
                        }

                        if (hit.collider.name == "ac130"){

                            Destruction_ac130.gunHits++;

                            if (Destruction_ac130.gunHits == 6)
                                Destruction_ac130.getHit = true;
                        }

                        // Outside FLIR, Nakladak is counted toward 6 hits on Destruction_Nakladak.
                        // This is the same counter that Nakladak_Nellis_1 raises toward 20 in
                        // level 11, so both names add to one total.
                        if (hit.collider.name == "Nakladak"){

                            Destruction_Nakladak.gunHits++;

                            if (Destruction_Nakladak.gunHits == 6)
                                Destruction_Nakladak.getHit = true;
                        }

                        // Nakladak_letiste_1 is set on its first hit in this list too, without
                        // using gunHits.
                        if (hit.collider.name == "Nakladak_letiste_1"){


                            Destruction_Nakladak_letiste_1.getHit = true;
                        }

                        if (hit.collider.name == "civil1"){

                            Destruction_civil_1.gunHits++;

                            if (Destruction_civil_1.gunHits == 1)
                                Destruction_civil_1.getHit = true;
                        }

                        if (hit.collider.name == "civil2"){

                            Destruction_civil_2.gunHits++;

                            if (Destruction_civil_2.gunHits == 1)
                                Destruction_civil_2.getHit = true;
                        }

                        if (hit.collider.name == "civil3"){

                            Destruction_civil_3.gunHits++;

                            if (Destruction_civil_3.gunHits == 1)
                                Destruction_civil_3.getHit = true;
                        }

                        if (hit.collider.name == "terrorista"){

                            Destruction_Terrorista.gunHits++;

                            if (Destruction_Terrorista.gunHits == 1)
                                Destruction_Terrorista.getHit = true;
                        }

                        if (hit.collider.name == "terrorist_5"){

                            Destruction_terrorist_5.gunHits++;

                            if (Destruction_terrorist_5.gunHits == 1)
                                Destruction_terrorist_5.getHit = true;
                        }

                        if (hit.collider.name == "terrorist_4"){

                            Destruction_terrorist_4.gunHits++;

                            if (Destruction_terrorist_4.gunHits == 1)
                                Destruction_terrorist_4.getHit = true;
                        }

                        if (hit.collider.name == "terrorist_3"){

                            Destruction_terrorist_3.gunHits++;

                            if (Destruction_terrorist_3.gunHits == 1)
                                Destruction_terrorist_3.getHit = true;
                        }

                        if (hit.collider.name == "terrorist_2"){

                            Destruction_terrorist_2.gunHits++;

                            if (Destruction_terrorist_2.gunHits == 1)
                                Destruction_terrorist_2.getHit = true;
                        }

                        if (hit.collider.name == "terrorist_1"){

                            Destruction_terrorist_1.gunHits++;

                            if (Destruction_terrorist_1.gunHits == 1)
                                Destruction_terrorist_1.getHit = true;
                        }

                        if (hit.collider.name == "BigTent_1"){

                            Destruction_BigTent_1.gunHits++;

                            if (Destruction_BigTent_1.gunHits == 5)
                                Destruction_BigTent_1.getHit = true;
                        }

                        if (hit.collider.name == "BigTent_2"){

                            Destruction_BigTent_2.gunHits++;

                            if (Destruction_BigTent_2.gunHits == 5)
                                Destruction_BigTent_2.getHit = true;
                        }

                        if (hit.collider.name == "BigTent_3"){

                            Destruction_BigTent_3.gunHits++;

                            if (Destruction_BigTent_3.gunHits == 5)
                                Destruction_BigTent_3.getHit = true;
                        }

                        if (hit.collider.name == "BigTent_4"){

                            Destruction_BigTent_4.gunHits++;

                            if (Destruction_BigTent_4.gunHits == 5)
                                Destruction_BigTent_4.getHit = true;
                        }

                        if (hit.collider.name == "toyota"){

                            Destruction_toyota.gunHits++;

                            if (Destruction_toyota.gunHits == 10)
                                Destruction_toyota.getHit = true;
                        }

                        if (hit.collider.name == "toyota_2"){

                            Destruction_toyota_2.gunHits++;

                            if (Destruction_toyota_2.gunHits == 10)
                                Destruction_toyota_2.getHit = true;
                        }

                        if (hit.collider.name == "toyota_3"){

                            Destruction_toyota_3.gunHits++;

                            if (Destruction_toyota_3.gunHits == 10)
                                Destruction_toyota_3.getHit = true;
                        }


                        if (hit.collider.name == "bus"){

                            Destruction_bus.gunHits++;

                            if (Destruction_bus.gunHits == 10)
                                Destruction_bus.getHit = true;
                        }

                        if (hit.collider.name == "radar"){

                            Destruction_radar.gunHits++;

                            if (Destruction_radar.gunHits == 20)
                                Destruction_radar.getHit = true;
                        }

                        // Here all six abramsM1 targets need 15 hits, where the FLIR list asks 20
                        // of the first three.
                        if (hit.collider.name == "abramsM1_1"){

                            Destruction_abramsM1_1.gunHits++;

                            if (Destruction_abramsM1_1.gunHits == 15)
                                Destruction_abramsM1_1.getHit = true;
                        }

                        if (hit.collider.name == "abramsM1_2"){

                            Destruction_abramsM1_2.gunHits++;

                            if (Destruction_abramsM1_2.gunHits == 15)
                                Destruction_abramsM1_2.getHit = true;
                        }

                        if (hit.collider.name == "abramsM1_3"){

                            Destruction_abramsM1_3.gunHits++;

                            if (Destruction_abramsM1_3.gunHits == 15)
                                Destruction_abramsM1_3.getHit = true;
                        }

                        if (hit.collider.name == "abramsM1_4"){

                            Destruction_abramsM1_4.gunHits++;

                            if (Destruction_abramsM1_4.gunHits == 15)
                                Destruction_abramsM1_4.getHit = true;
                        }

                        if (hit.collider.name == "abramsM1_5"){

                            Destruction_abramsM1_5.gunHits++;

                            if (Destruction_abramsM1_5.gunHits == 15)
                                Destruction_abramsM1_5.getHit = true;
                        }

                        if (hit.collider.name == "abramsM1_6"){

                            Destruction_abramsM1_6.gunHits++;

                            if (Destruction_abramsM1_6.gunHits == 15)
                                Destruction_abramsM1_6.getHit = true;
                        }

                        if (hit.collider.name == "su25_1"){

                            Destruction_su25_1.gunHits++;

                            if (Destruction_su25_1.gunHits == 20)
                                Destruction_su25_1.getHit = true;
                        }

                        if (hit.collider.name == "su25_2"){

                            Destruction_su25_2.gunHits++;

                            if (Destruction_su25_2.getHit == false && Destruction_su25_2.gunHits == 20)
                                Destruction_su25_2.getHit = true;
                        }

                        if (hit.collider.name == "uaz_1"){

                            Destruction_uaz_1.gunHits++;

                            if (Destruction_uaz_1.gunHits == 20)
                                Destruction_uaz_1.getHit = true;
                        }

                        if (hit.collider.name == "uaz_2"){

                            Destruction_uaz_2.gunHits++;

                            if (Destruction_uaz_2.getHit == false && Destruction_uaz_2.gunHits == 20)
                                Destruction_uaz_2.getHit = true;
                        }

                        if (hit.collider.name == "uaz_3"){

                            Destruction_uaz_3.gunHits++;

                            if (Destruction_uaz_3.getHit == false && Destruction_uaz_3.gunHits == 20)
                                Destruction_uaz_3.getHit = true;
                        }

                        if (hit.collider.name == "uaz_4"){

                            Destruction_uaz_4.gunHits++;

                            if (Destruction_uaz_4.getHit == false && Destruction_uaz_4.gunHits == 20)
                                Destruction_uaz_4.getHit = true;
                        }

                        if (hit.collider.name == "t80_1"){

                            Destruction_t80_1.gunHits++;

                            if (Destruction_t80_1.gunHits == 40)
                                Destruction_t80_1.getHit = true;
                        }

                        if (hit.collider.name == "t80_2"){

                            Destruction_t80_2.gunHits++;

                            if (Destruction_t80_2.gunHits == 40)
                                Destruction_t80_2.getHit = true;
                        }

                        if (hit.collider.name == "t80_3"){

                            Destruction_t80_3.gunHits++;

                            if (Destruction_t80_3.gunHits == 40)
                                Destruction_t80_3.getHit = true;
                        }

                        if (hit.collider.name == "t80_4"){

                            Destruction_t80_4.gunHits++;

                            if (Destruction_t80_4.gunHits == 40)
                                Destruction_t80_4.getHit = true;
                        }

                        if (hit.collider.name == "US_truck"){

                            Destruction_US_truck.gunHits++;

                            if (Destruction_US_truck.gunHits == 10)
                                Destruction_US_truck.getHit = true;
                        }

                        if (hit.collider.name == "US_truck_2"){

                            Destruction_US_truck_2.gunHits++;

                            if (Destruction_US_truck_2.gunHits == 10)
                                Destruction_US_truck_2.getHit = true;
                        }

                        if (hit.collider.name == "su37_jet"){

                            Destruction_Su37.gunHits++;

                            if (Destruction_Su37.gunHits == 20)
                                Destruction_Su37.getHit = true;
                        }

                        if (hit.collider.name == "Tank_1"){

                            Destruction_Tank_1.gunHits++;

                            if (Destruction_Tank_1.gunHits == 30)
                                Destruction_Tank_1.getHit = true;
                        }

                        if (hit.collider.name == "Tank_2"){

                            Destruction_Tank_2.gunHits++;

                            if (Destruction_Tank_2.gunHits == 30)
                                Destruction_Tank_2.getHit = true;
                        }

                        if (hit.collider.name == "Tank_3"){

                            Destruction_Tank_3.gunHits++;

                            if (Destruction_Tank_3.gunHits == 30)
                                Destruction_Tank_3.getHit = true;
                        }

                        if (hit.collider.name == "Tank_4"){

                            Destruction_Tank_4.gunHits++;

                            if (Destruction_Tank_4.gunHits == 30)
                                Destruction_Tank_4.getHit = true;
                        }

                        if (hit.collider.name == "k50_1"){

                            Destruction_k50_1.gunHits++;

                            if (Destruction_k50_1.gunHits == 20)
                                Destruction_k50_1.getHit = true;
                        }

                        if (hit.collider.name == "k50_2"){

                            Destruction_k50_2.gunHits++;

                            if (Destruction_k50_2.gunHits == 20)
                                Destruction_k50_2.getHit = true;
                        }

                        if (hit.collider.name == "Apache_1"){

                            Destruction_Apache_1.gunHits++;

                            if (Destruction_Apache_1.gunHits == 20)
                                Destruction_Apache_1.getHit = true;
                        }

                        if (hit.collider.name == "Apache_2"){

                            Destruction_Apache_2.gunHits++;

                            if (Destruction_Apache_2.gunHits == 20)
                                Destruction_Apache_2.getHit = true;
                        }

                        // The same shared counter as under FLIR: f-16 and f-161 together reach 10,
                        // and hits after the flag is set are not counted.
                        if (Destruction_F16.getHit == false && (hit.collider.name == "f-16" || hit.collider.name == "f-161")){

                            Destruction_F16.gunHits++;

                            if (Destruction_F16.gunHits == 10)
                                Destruction_F16.getHit = true;
                        }

                        if (Destruction_F16_2.getHit == false && (hit.collider.name == "f-16_2" || hit.collider.name == "f-161_2")){

                            Destruction_F16_2.gunHits++;

                            if (Destruction_F16_2.gunHits == 10)
                                Destruction_F16_2.getHit = true;
                        }

                  // The level-by-level mapping for this truck is the same as in the FLIR list,
                  // with a 20-hit limit throughout.
                  if (hit.collider.name == "Nakladak_Nellis_1"){

                            if (Mission_complete.levelNumber == 3){

                                Destruction_Nakladak_letiste_2.gunHits++;

                                if (Destruction_Nakladak_letiste_2.gunHits == 20)
                                    Destruction_Nakladak_letiste_2.getHit = true;
                            }

                            if (Mission_complete.levelNumber == 4){

                                Destruction_Nakladak_udoli1_1.gunHits++;

                                if (Destruction_Nakladak_udoli1_1.gunHits == 20)
                                    Destruction_Nakladak_udoli1_1.getHit = true;
                       }

                            if (Mission_complete.levelNumber == 7){

                                Destruction_Nakladak_level7.gunHits++;

                                if (Destruction_Nakladak_level7.gunHits == 20)
                                    Destruction_Nakladak_level7.getHit = true;
                       }

                            if (Mission_complete.levelNumber == 9){

                                Destruction_Nakladak_default.gunHits++;

                                if (Destruction_Nakladak_default.gunHits == 20)
                                    Destruction_Nakladak_default.getHit = true;
                       }

                            if (Mission_complete.levelNumber == 11){

                                Destruction_Nakladak.gunHits++;

                                // As under FLIR, reaching 20 in level 11 also marks
                                // Destruction_Sarge_2 as hit.
                                if (Destruction_Nakladak.gunHits == 20){
                                    Destruction_Nakladak.getHit = true;
                                    Destruction_Sarge_2.getHit = true;
                                }
                       }
                       }

                       // In level 3, hits on this truck and Nakladak_Nellis_1 still add to one
                       // Nakladak_letiste_2 total.
                       if (hit.collider.name == "Nakladak_Nellis_2"){

                            if (Mission_complete.levelNumber == 3){

                                Destruction_Nakladak_letiste_2.gunHits++;

                                if (Destruction_Nakladak_letiste_2.gunHits == 20)
                                    Destruction_Nakladak_letiste_2.getHit = true;
                            }

                            if (Mission_complete.levelNumber == 4){

                                Destruction_Nakladak_udoli1_2.gunHits++;

                                if (Destruction_Nakladak_udoli1_2.gunHits == 20)
                                    Destruction_Nakladak_udoli1_2.getHit = true;
                       }
                       }



                            if (hit.collider.name == "Humvee"){

                                    Destruction_Humvee.gunHits++;

                                    if (Destruction_Humvee.gunHits == 10)
                                        Destruction_Humvee.getHit = true;
                            }

                            if (hit.collider.name == "H2"){

                                    Destruction_Hummer_H2.gunHits++;

                                    if (Destruction_Hummer_H2.gunHits == 10)
                                        Destruction_Hummer_H2.getHit = true;
                            }

                            if (hit.collider.name == "Hummer_connected_1"){

                                    Destruction_Hummer.gunHits++;

                                    if (Destruction_Hummer.gunHits == 10)
                                        Destruction_Hummer.getHit = true;
                            }

                            if (hit.collider.name == "Hummer_connected_2"){

                                    Destruction_Hummer_2.gunHits++;

                                    if (Destruction_Hummer_2.gunHits == 10)
                                        Destruction_Hummer_2.getHit = true;
                            }



                            // The sedans, Land_Rover and stozar come after the Hummers in this
                            // list but keep the FLIR limits: 10, 10, 10 and 20.
                            if (hit.collider.name == "Auto_sedan"){

                            Destruction_Auto_sedan.gunHits++;

                            if (Destruction_Auto_sedan.gunHits == 10)
                                Destruction_Auto_sedan.getHit = true;
                        }

                        if (hit.collider.name == "Auto_sedan_2"){

                            Destruction_Auto_sedan_2.gunHits++;

                            if (Destruction_Auto_sedan_2.gunHits == 10)
                                Destruction_Auto_sedan_2.getHit = true;
                        }

                        if (hit.collider.name == "Land_Rover"){

                            Destruction_Land_Rover.gunHits++;

                            if (Destruction_Land_Rover.gunHits == 10)
                                Destruction_Land_Rover.getHit = true;
                        }


                        if (hit.collider.name == "stozar"){

                            Destruction_Stozar.gunHits++;

                            if (Destruction_Stozar.gunHits == 20)
                                Destruction_Stozar.getHit = true;
                        }




                            // Tag-based soldier counting is the same as under FLIR: soldier to
                            // Sarge_3 and soldier2 to Sarge_4 in levels 11 and 12, and soldier3 to
                            // Sarge_5 in level 12 only.
                            if (hit.collider.tag == "soldier"){

                               if (Mission_complete.levelNumber == 11){

                                  Destruction_Sarge_3.gunHits++;

                                    if (Destruction_Sarge_3.gunHits == 1)
                                        Destruction_Sarge_3.getHit = true;
                               }

                               if (Mission_complete.levelNumber == 12){

                                  Destruction_Sarge_3.gunHits++;

                                    if (Destruction_Sarge_3.gunHits == 1)
                                        Destruction_Sarge_3.getHit = true;
                               }
                            }

                            if (hit.collider.tag == "soldier2"){

                               if (Mission_complete.levelNumber == 11){

                                  Destruction_Sarge_4.gunHits++;

                                    if (Destruction_Sarge_4.gunHits == 1)
                                        Destruction_Sarge_4.getHit = true;
                               }

                               if (Mission_complete.levelNumber == 12){

                                  Destruction_Sarge_4.gunHits++;

                                    if (Destruction_Sarge_4.gunHits == 1)
                                        Destruction_Sarge_4.getHit = true;
                               }
                            }

                            if (hit.collider.tag == "soldier3"){

                               if (Mission_complete.levelNumber == 12){

                                  Destruction_Sarge_5.gunHits++;

                                    if (Destruction_Sarge_5.gunHits == 1)
                                        Destruction_Sarge_5.getHit = true;
                               }
                            }

                            if (hit.collider.name == "Sarge_1"){

                               if (Mission_complete.levelNumber == 5){

                                  Destruction_Sarge_1.gunHits++;

                                    if (Destruction_Sarge_1.gunHits == 1)
                                        Destruction_Sarge_1.getHit = true;
                               }

                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Sarge_klecici.gunHits++;

                                    if (Destruction_Sarge_klecici.gunHits == 1)
                                        Destruction_Sarge_klecici.getHit = true;
                               }

                               if (Mission_complete.levelNumber == 11){

                                  Destruction_Sarge_1.gunHits++;

                                    if (Destruction_Sarge_1.gunHits == 1)
                                        Destruction_Sarge_1.getHit = true;
                               }

                               if (Mission_complete.levelNumber == 12){

                                  Destruction_Sarge_1.gunHits++;

                                    if (Destruction_Sarge_1.gunHits == 1)
                                        Destruction_Sarge_1.getHit = true;
                               }
                            }

                            // As under FLIR, in level 11 a hit sets this flag when the count
                            // becomes 1 or when Destruction_Nakladak.getHit is already true.
                            if (hit.collider.name == "Sarge_2"){

                               if (Mission_complete.levelNumber == 5){

                                  Destruction_Sarge_2.gunHits++;

                                    if (Destruction_Sarge_2.gunHits == 2)
                                        Destruction_Sarge_2.getHit = true;
                               }

                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Sarge_klecici_2.gunHits++;

                                    if (Destruction_Sarge_klecici_2.gunHits == 1)
                                        Destruction_Sarge_klecici_2.getHit = true;
                               }

                               if (Mission_complete.levelNumber == 11){

                                  Destruction_Sarge_2.gunHits++;

                                    if (Destruction_Sarge_2.gunHits == 1 || Destruction_Nakladak.getHit == true)
                                        Destruction_Sarge_2.getHit = true;
                               }
                            }

                            if (hit.collider.name == "Sarge_3"){

                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Sarge_klecici_3.gunHits++;

                                    if (Destruction_Sarge_klecici_3.gunHits == 1)
                                        Destruction_Sarge_klecici_3.getHit = true;
                               }
                            }

                            if (hit.collider.name == "Sarge_4"){

                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Sarge_klecici_4.gunHits++;

                                    if (Destruction_Sarge_klecici_4.gunHits == 1)
                                        Destruction_Sarge_klecici_4.getHit = true;
                               } 
                            }

                            if (hit.collider.name == "Sarge_5"){

                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Sarge_klecici_5.gunHits++;

                                    if (Destruction_Sarge_klecici_5.gunHits == 1)
                                        Destruction_Sarge_klecici_5.getHit = true;
                               }
                            }

                            if (hit.collider.name == "Sarge_6"){

                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Sarge_klecici_6.gunHits++;

                                    if (Destruction_Sarge_klecici_6.gunHits == 1)
                                        Destruction_Sarge_klecici_6.getHit = true;
                               }
                            }

                            // Sarge_kulomet and Sarge_kulomet_1 keep their FLIR mapping here:
                            // Sarge_1 and Sarge_2 counters in levels 8 and 9.
                            if (hit.collider.name == "Sarge_kulomet"){

                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Sarge_1.gunHits++;

                                    if (Destruction_Sarge_1.gunHits == 1)
                                        Destruction_Sarge_1.getHit = true;
                               }

                            if (Mission_complete.levelNumber == 9){

                                  Destruction_Sarge_1.gunHits++;

                                    if (Destruction_Sarge_1.gunHits == 1)
                                        Destruction_Sarge_1.getHit = true;
                               }
                            }

                            if (hit.collider.name == "Sarge_kulomet_1"){

                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Sarge_2.gunHits++;

                                    if (Destruction_Sarge_2.gunHits == 1)
                                        Destruction_Sarge_2.getHit = true;
                               }

                                if (Mission_complete.levelNumber == 9){

                                  Destruction_Sarge_2.gunHits++;

                                    if (Destruction_Sarge_2.gunHits == 1)
                                        Destruction_Sarge_2.getHit = true;
                               }
                            }

                            // In level 5, Sarge_klecici_1 and Sarge_klecici_2 again need 2 hits
                            // each, on Destruction_Sarge_3 and Destruction_Sarge_4.
                            if (hit.collider.name == "Sarge_klecici_1"){

                               if (Mission_complete.levelNumber == 5){

                                  Destruction_Sarge_3.gunHits++;

                                    if (Destruction_Sarge_3.gunHits == 2)
                                        Destruction_Sarge_3.getHit = true;
                               }
                            }

                            if (hit.collider.name == "Sarge_klecici_2"){

                                if (Mission_complete.levelNumber == 5){

                                  Destruction_Sarge_4.gunHits++;

                                    if (Destruction_Sarge_4.gunHits == 2)
                                        Destruction_Sarge_4.getHit = true;
                                }
 	    	                 }


                               // As under FLIR, marinak and marinak_1 share Destruction_Marinak in
                               // level 8, so only the first hit on either one sets the flag.
                               if (hit.collider.name == "marinak"){

                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Marinak.gunHits++;

                                    if (Destruction_Marinak.gunHits == 1)
                                        Destruction_Marinak.getHit = true;
                                }
                            }

                            if (hit.collider.name == "marinak_1"){
                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Marinak.gunHits++;

                                    if (Destruction_Marinak.gunHits == 1)
                                        Destruction_Marinak.getHit = true;
                                }
                            }

                            if (hit.collider.name == "marinak_2"){
                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Marinak_2.gunHits++;

                                    if (Destruction_Marinak_2.gunHits == 1)
                                        Destruction_Marinak_2.getHit = true;
                                }
                            }

                            if (hit.collider.name == "marinak_3"){
                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Marinak_3.gunHits++;

                                    if (Destruction_Marinak_3.gunHits == 1)
                                        Destruction_Marinak_3.getHit = true;
                                }
                            }

                            if (hit.collider.name == "marinak_4"){
                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Marinak_4.gunHits++;

                                    if (Destruction_Marinak_4.gunHits == 1)
                                        Destruction_Marinak_4.getHit = true;
                                }
                            }

                            // marinak_lezici keeps its own Destruction_Marinak_5 counter, in level
                            // 8 only.
                            if (hit.collider.name == "marinak_lezici"){
                               if (Mission_complete.levelNumber == 8){

                                  Destruction_Marinak_5.gunHits++;

                                    if (Destruction_Marinak_5.gunHits == 1)
                                        Destruction_Marinak_5.getHit = true;
                                }
                            }

    }

				}
    
    
    }


    IEnumerator Check(){

        yield return new WaitForSeconds(1f);

        yield return null;
    }
}
