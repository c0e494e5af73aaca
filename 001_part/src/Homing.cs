/// <summary>
/// Steers a missile toward the position published by target_helfires and, on impact, turns the name
/// or tag of what it struck into static getHit flags on the matching Destruction_ scripts. Update
/// turns and moves it only while the target list is non-empty. While Create_missile.justFired is
/// set, Update also starts HelfireFly, which makes the collider solid after 0.15 seconds.
/// OnCollisionEnter spawns the explosion, clears justFired and schedules the missile's removal. It
/// then runs a chain of independent name and tag checks, several of which also depend on
/// Mission_complete.levelNumber.
/// </summary>
[System.Serializable]
public class Homing : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Forward speed in world units per second. At 100 with a 0.02 s frame, the missile advances 2
    /// units that frame.
    /// </summary>
    public float Speed;
    /// <summary>
    /// Per-second slerp rate toward the target direction. Each frame covers Turn times deltaTime of
    /// the remaining angle; for example, 2 at 0.02 s closes 4 percent of it, so larger values turn
    /// harder.
    /// </summary>
    public float Turn;
    /// <summary>
    /// Spawned at the missile's position and rotation on every collision, whether or not the struck
    /// object is recognised below.
    /// </summary>
    public UnityEngine.GameObject explosionPrefab;
    /// <summary>
    /// Replaced every frame from target_helfires.targetPos while targets exist, and not read at all
    /// while the list is empty, so an inspector value has no effect.
    /// </summary>
    public UnityEngine.Transform target;

    public virtual void Update()
    {
        // With an empty target list this script neither turns nor moves the missile and starts no
        // HelfireFly, so nothing here changes it until a target appears.
        if (target_helfires.mytargets.Length > 0)
        {
            // Read fresh every frame, so if target_helfires switches targetPos the missile starts
            // turning toward the new one on the next frame.
            target = target_helfires.targetPos.transform;
            // LookRotation of the vector to the target gives the wanted heading. Slerping only
            // part of the way caps the turn per frame, so the missile curves in rather than
            // snapping onto the target.
            this.transform.rotation = UnityEngine.Quaternion.Slerp(this.transform.rotation, UnityEngine.Quaternion.LookRotation(target.transform.position - this.transform.position), Turn * UnityEngine.Time.deltaTime);
            // Steps along the forward axis that was just updated, so this frame's turn already
            // shapes this frame's movement.
            this.transform.position = this.transform.position + (this.transform.forward * Speed * UnityEngine.Time.deltaTime);
            // Stays true until a collision clears it, so a new HelfireFly starts on every such
            // frame. Each one sets isTrigger to the same value, so the first to finish decides
            // when the collider becomes solid.
            if (Create_missile.justFired == true)
            {
                StartCoroutine_Auto(HelfireFly());
            }
        }
    }

    /// <summary>
    /// Every check below is a separate if, so each recognised name or tag sets its own flag. An
    /// unrecognised object gets only the explosion and the missile's removal.
    /// </summary>
    public virtual void OnCollisionEnter(UnityEngine.Collision collision)
    {
        // Uses the missile's pose at the moment of contact so the explosion appears where it
        // struck.
        UnityEngine.Object.Instantiate(explosionPrefab, this.transform.position, this.transform.rotation);
        // Clearing the shared flag stops Update from starting more HelfireFly coroutines and stops
        // the Hellfire_destroy scripts from hiding more models until the next launch.
        Create_missile.justFired = false;
        // Unity carries out the destruction at the end of the frame, so the checks below still run
        // with this object and the collision data intact.
        UnityEngine.Object.Destroy(this.gameObject);
        // Names are compared exactly and case-sensitively, so renaming an object in the scene
        // silently stops its flag from being set.
        if (collision.gameObject.name == "ar_house")
        {
            Destruction_ar_house.getHit = true;
        }

        // This target counts hits instead of reacting to one. For example, missileHits going from
        // 0 to 1 sets getHit1, 1 to 2 sets getHit, and 2 to 3 or beyond changes no flag.
        if (collision.gameObject.name == "most")
        {
            Destruction_most.missileHits++;
            if (Destruction_most.missileHits == 1)
            {
                if (Destruction_most.getHit1 != true)
                {
                    Destruction_most.getHit1 = true;
                }
            }
            else if (Destruction_most.missileHits == 2)
            {
                // Reached only on the second hit; getHit1 stays set from the first.
                Destruction_most.getHit = true;
            }
        }

        if (collision.gameObject.name == "strecha")
        {
            Destruction_strecha.getHit = true;
        }

        if (collision.gameObject.name == "vratnice")
        {
            Destruction_vratnice.getHit = true;
        }

        if (collision.gameObject.name == "baracks_1")
        {
            Destruction_baracks_1.getHit = true;
        }

        if (collision.gameObject.name == "baracks_2")
        {
            Destruction_baracks_2.getHit = true;
        }

        if (collision.gameObject.name == "baracks_3")
        {
            Destruction_baracks_3.getHit = true;
        }

        if (collision.gameObject.name == "an2_1")
        {
            Destruction_an2_1.getHit = true;
        }

        if (collision.gameObject.name == "an2_2")
        {
            Destruction_an2_2.getHit = true;
        }

        if (collision.gameObject.name == "k28_1")
        {
            Destruction_k28_1.getHit = true;
        }

        if (collision.gameObject.name == "k28_2")
        {
            Destruction_k28_2.getHit = true;
        }

        if (collision.gameObject.name == "boat_1")
        {
            Destruction_boat_1.getHit = true;
        }

        if (collision.gameObject.name == "boat_2")
        {
            Destruction_boat_2.getHit = true;
        }

        if (collision.gameObject.name == "boat_3")
        {
            Destruction_boat_3.getHit = true;
        }

        if (collision.gameObject.name == "sail_1")
        {
            Destruction_sail_1.getHit = true;
        }

        if (collision.gameObject.name == "sail_2")
        {
            Destruction_sail_2.getHit = true;
        }

        if (collision.gameObject.name == "sail_3")
        {
            Destruction_sail_3.getHit = true;
        }

        if (collision.gameObject.name == "pickup")
        {
            Destruction_pickup.getHit = true;
        }

        if (collision.gameObject.name == "factory")
        {
            Destruction_factory.getHit = true;
        }

        if (collision.gameObject.name == "silo")
        {
            Destruction_silo.getHit = true;
        }

        if (collision.gameObject.name == "komin")
        {
            Destruction_komin.getHit = true;
        }

        if (collision.gameObject.name == "kulomet")
        {
            Destruction_kulomet.getHit = true;
        }

        if (collision.gameObject.name == "kulomet_2")
        {
            Destruction_kulomet_2.getHit = true;
        }

        if (collision.gameObject.name == "kulomet_3")
        {
            Destruction_kulomet_3.getHit = true;
        }

        if (collision.gameObject.name == "ac130")
        {
            Destruction_ac130.getHit = true;
        }

        // Either of two object names counts as this one target. The outer check skips the name
        // comparisons once its flag is already set.
        if (Destruction_F16.getHit == false)
        {
            if (collision.gameObject.name == "f-16" || collision.gameObject.name == "f-161")
            {
                Destruction_F16.getHit = true;
            }
        }

        // The same two-name rule, applied to the second target of this kind with its own flag.
        if (Destruction_F16_2.getHit == false)
        {
            if (collision.gameObject.name == "f-16_2" || collision.gameObject.name == "f-161_2")
            {
                Destruction_F16_2.getHit = true;
            }
        }

        if (collision.gameObject.name == "civil1")
        {
            Destruction_civil_1.getHit = true;
        }

        if (collision.gameObject.name == "civil2")
        {
            Destruction_civil_2.getHit = true;
        }

        if (collision.gameObject.name == "civil3")
        {
            Destruction_civil_3.getHit = true;
        }

        if (collision.gameObject.name == "terrorist_1")
        {
            Destruction_terrorist_1.getHit = true;
        }

        if (collision.gameObject.name == "terrorist_2")
        {
            Destruction_terrorist_2.getHit = true;
        }

        if (collision.gameObject.name == "terrorist_3")
        {
            Destruction_terrorist_3.getHit = true;
        }

        if (collision.gameObject.name == "terrorist_4")
        {
            Destruction_terrorist_4.getHit = true;
        }

        if (collision.gameObject.name == "terrorist_5")
        {
            Destruction_terrorist_5.getHit = true;
        }

        if (collision.gameObject.name == "toyota")
        {
            Destruction_toyota.getHit = true;
        }

        if (collision.gameObject.name == "toyota_2")
        {
            Destruction_toyota_2.getHit = true;
        }

        if (collision.gameObject.name == "toyota_3")
        {
            Destruction_toyota_3.getHit = true;
        }

        if (collision.gameObject.name == "bus")
        {
            Destruction_bus.getHit = true;
        }

        if (collision.gameObject.name == "Auto_sedan")
        {
            Destruction_Auto_sedan.getHit = true;
        }

        if (collision.gameObject.name == "Auto_sedan_2")
        {
            Destruction_Auto_sedan_2.getHit = true;
        }

        if (collision.gameObject.name == "abramsM1_1")
        {
            Destruction_abramsM1_1.getHit = true;
        }

        if (collision.gameObject.name == "abramsM1_2")
        {
            Destruction_abramsM1_2.getHit = true;
        }

        if (collision.gameObject.name == "abramsM1_3")
        {
            Destruction_abramsM1_3.getHit = true;
        }

        if (collision.gameObject.name == "abramsM1_4")
        {
            Destruction_abramsM1_4.getHit = true;
        }

        if (collision.gameObject.name == "abramsM1_5")
        {
            Destruction_abramsM1_5.getHit = true;
        }

        if (collision.gameObject.name == "abramsM1_6")
        {
            Destruction_abramsM1_6.getHit = true;
        }

        if (collision.gameObject.name == "su25_1")
        {
            Destruction_su25_1.getHit = true;
        }

        if (collision.gameObject.name == "su25_2")
        {
            Destruction_su25_2.getHit = true;
        }

        if (collision.gameObject.name == "uaz_1")
        {
            Destruction_uaz_1.getHit = true;
        }

        if (collision.gameObject.name == "uaz_2")
        {
            Destruction_uaz_2.getHit = true;
        }

        if (collision.gameObject.name == "uaz_3")
        {
            Destruction_uaz_3.getHit = true;
        }

        if (collision.gameObject.name == "uaz_4")
        {
            Destruction_uaz_4.getHit = true;
        }

        if (collision.gameObject.name == "t80_1")
        {
            Destruction_t80_1.getHit = true;
        }

        if (collision.gameObject.name == "t80_2")
        {
            Destruction_t80_2.getHit = true;
        }

        if (collision.gameObject.name == "t80_3")
        {
            Destruction_t80_3.getHit = true;
        }

        if (collision.gameObject.name == "t80_4")
        {
            Destruction_t80_4.getHit = true;
        }

        if (collision.gameObject.name == "US_truck")
        {
            Destruction_US_truck.getHit = true;
        }

        if (collision.gameObject.name == "US_truck_2")
        {
            Destruction_US_truck_2.getHit = true;
        }

        if (collision.gameObject.name == "k50_1")
        {
            Destruction_k50_1.getHit = true;
        }

        if (collision.gameObject.name == "k50_2")
        {
            Destruction_k50_2.getHit = true;
        }

        if (collision.gameObject.name == "Apache_1")
        {
            Destruction_Apache_1.getHit = true;
        }

        if (collision.gameObject.name == "Apache_2")
        {
            Destruction_Apache_2.getHit = true;
        }

        // From here on, matches use the name or tag of the struck collider itself, which can
        // differ from collision.gameObject when the collider sits on a child object.
        if (collision.collider.name == "Humvee")
        {
            Destruction_Humvee.getHit = true;
        }

        if (collision.collider.name == "H2")
        {
            Destruction_Hummer_H2.getHit = true;
        }

        if (collision.collider.name == "Hummer_connected_1")
        {
            Destruction_Hummer.getHit = true;
        }

        if (collision.collider.name == "Hummer_connected_2")
        {
            Destruction_Hummer_2.getHit = true;
        }

        if (collision.collider.name == "Nakladak_letiste_1")
        {
            Destruction_Nakladak_letiste_1.getHit = true;
        }

        if (collision.collider.name == "Land_Rover")
        {
            Destruction_Land_Rover.getHit = true;
        }

        if (collision.collider.name == "stozar")
        {
            Destruction_Stozar.getHit = true;
        }

        if (collision.collider.name == "terrorista")
        {
            Destruction_Terrorista.getHit = true;
        }

        if (collision.collider.name == "radar")
        {
            Destruction_radar.getHit = true;
        }

        // This one collider name maps to a different flag per level: levels 3, 4, 7 and 9 set one
        // flag each, level 11 sets two, and any other level sets nothing. For example, at
        // levelNumber 11 a hit marks both Destruction_Nakladak and Destruction_Sarge_2.
        if (collision.collider.name == "Nakladak_Nellis_1")
        {
            if (Mission_complete.levelNumber == 3)
            {
                Destruction_Nakladak_letiste_2.getHit = true;
            }

            if (Mission_complete.levelNumber == 4)
            {
                Destruction_Nakladak_udoli1_1.getHit = true;
            }

            if (Mission_complete.levelNumber == 7)
            {
                Destruction_Nakladak_level7.getHit = true;
            }

            if (Mission_complete.levelNumber == 9)
            {
                Destruction_Nakladak_default.getHit = true;
            }

            if (Mission_complete.levelNumber == 11)
            {
                Destruction_Nakladak.getHit = true;
                Destruction_Sarge_2.getHit = true;
            }
        }

        // Level 3 sets the same flag that Nakladak_Nellis_1 sets there, so either collider counts
        // for it. Level 4 has its own flag, and other levels set nothing.
        if (collision.collider.name == "Nakladak_Nellis_2")
        {
            if (Mission_complete.levelNumber == 3)
            {
                Destruction_Nakladak_letiste_2.getHit = true;
            }

            if (Mission_complete.levelNumber == 4)
            {
                Destruction_Nakladak_udoli1_2.getHit = true;
            }
        }

        if (collision.collider.name == "Tank_1")
        {
            Destruction_Tank_1.getHit = true;
        }

        if (collision.collider.name == "Tank_2")
        {
            Destruction_Tank_2.getHit = true;
        }

        if (collision.collider.name == "Tank_3")
        {
            Destruction_Tank_3.getHit = true;
        }

        if (collision.collider.name == "Tank_4")
        {
            Destruction_Tank_4.getHit = true;
        }

        // The tag is compared as a string. Levels 11 and 12 both set Destruction_Sarge_3, and a
        // hit on this tag at any other level sets nothing.
        if (collision.collider.tag == "soldier")
        {
            if (Mission_complete.levelNumber == 11)
            {
                Destruction_Sarge_3.getHit = true;
            }

            if (Mission_complete.levelNumber == 12)
            {
                Destruction_Sarge_3.getHit = true;
            }
        }

        // Same level rule as the soldier tag, but it sets Destruction_Sarge_4.
        if (collision.collider.tag == "soldier2")
        {
            if (Mission_complete.levelNumber == 11)
            {
                Destruction_Sarge_4.getHit = true;
            }

            if (Mission_complete.levelNumber == 12)
            {
                Destruction_Sarge_4.getHit = true;
            }
        }

        // Only level 12 reacts to this tag.
        if (collision.collider.tag == "soldier3" && Mission_complete.levelNumber == 12)
        {
            Destruction_Sarge_5.getHit = true;
        }

        // Levels 5, 11 and 12 share one flag here, while level 8 sends the same name to
        // Destruction_Sarge_klecici.
        if (collision.collider.name == "Sarge_1")
        {
            if (Mission_complete.levelNumber == 5)
            {
                Destruction_Sarge_1.getHit = true;
            }

            if (Mission_complete.levelNumber == 8)
            {
                Destruction_Sarge_klecici.getHit = true;
            }

            if (Mission_complete.levelNumber == 11)
            {
                Destruction_Sarge_1.getHit = true;
            }

            if (Mission_complete.levelNumber == 12)
            {
                Destruction_Sarge_1.getHit = true;
            }
        }

        // Unlike Sarge_1, a hit on this name at level 12 sets nothing.
        if (collision.collider.name == "Sarge_2")
        {
            if (Mission_complete.levelNumber == 5)
            {
                Destruction_Sarge_2.getHit = true;
            }

            if (Mission_complete.levelNumber == 8)
            {
                Destruction_Sarge_klecici_2.getHit = true;
            }

            if (Mission_complete.levelNumber == 11)
            {
                Destruction_Sarge_2.getHit = true;
            }
        }

        // Sarge_3 through Sarge_6 count only on level 8, and each maps to its own
        // Destruction_Sarge_klecici flag.
        if (collision.collider.name == "Sarge_3" && Mission_complete.levelNumber == 8)
        {
            Destruction_Sarge_klecici_3.getHit = true;
        }

        if (collision.collider.name == "Sarge_4" && Mission_complete.levelNumber == 8)
        {
            Destruction_Sarge_klecici_4.getHit = true;
        }

        if (collision.collider.name == "Sarge_5" && Mission_complete.levelNumber == 8)
        {
            Destruction_Sarge_klecici_5.getHit = true;
        }

        if (collision.collider.name == "Sarge_6" && Mission_complete.levelNumber == 8)
        {
            Destruction_Sarge_klecici_6.getHit = true;
        }

        // Levels 8 and 9 both set Destruction_Sarge_1. On level 8 that flag therefore comes from
        // this name, since Sarge_1 maps to a different flag there.
        if (collision.collider.name == "Sarge_kulomet")
        {
            if (Mission_complete.levelNumber == 8)
            {
                Destruction_Sarge_1.getHit = true;
            }

            if (Mission_complete.levelNumber == 9)
            {
                Destruction_Sarge_1.getHit = true;
            }
        }

        // Likewise, on level 8 Destruction_Sarge_2 comes from this name, while Sarge_2 maps to
        // Destruction_Sarge_klecici_2 at that level.
        if (collision.collider.name == "Sarge_kulomet_1")
        {
            if (Mission_complete.levelNumber == 8)
            {
                Destruction_Sarge_2.getHit = true;
            }

            if (Mission_complete.levelNumber == 9)
            {
                Destruction_Sarge_2.getHit = true;
            }
        }

        // Level 5 only; this name and the next set the Sarge_3 and Sarge_4 flags respectively.
        if (collision.collider.name == "Sarge_klecici_1" && Mission_complete.levelNumber == 5)
        {
            Destruction_Sarge_3.getHit = true;
        }

        if (collision.collider.name == "Sarge_klecici_2" && Mission_complete.levelNumber == 5)
        {
            Destruction_Sarge_4.getHit = true;
        }

        // On level 8 both marinak and marinak_1 set Destruction_Marinak, so either collider counts
        // for that target.
        if (collision.collider.name == "marinak" && Mission_complete.levelNumber == 8)
        {
            Destruction_Marinak.getHit = true;
        }

        if (collision.collider.name == "marinak_1" && Mission_complete.levelNumber == 8)
        {
            Destruction_Marinak.getHit = true;
        }

        if (collision.collider.name == "marinak_2" && Mission_complete.levelNumber == 8)
        {
            Destruction_Marinak_2.getHit = true;
        }

        if (collision.collider.name == "marinak_3" && Mission_complete.levelNumber == 8)
        {
            Destruction_Marinak_3.getHit = true;
        }

        if (collision.collider.name == "marinak_4" && Mission_complete.levelNumber == 8)
        {
            Destruction_Marinak_4.getHit = true;
        }

        // Maps to Destruction_Marinak_5. Like the other marinak names, it is ignored outside level
        // 8.
        if (collision.collider.name == "marinak_lezici" && Mission_complete.levelNumber == 8)
        {
            Destruction_Marinak_5.getHit = true;
        }
    }

    /// <summary>
    /// Switches on collision reporting after a delay. While the collider is a trigger, contacts
    /// raise no OnCollisionEnter, so whatever trigger state the missile launched with lasts 0.15
    /// seconds.
    /// </summary>
    public virtual System.Collections.IEnumerator HelfireFly()
    {
        // WaitForSeconds follows Time.timeScale, so a slowed or paused game stretches this delay.
        yield return new UnityEngine.WaitForSeconds(0.15f);
        // After this, the next contact reaches OnCollisionEnter.
        this.collider.isTrigger = false;
        yield return null;
    }
}
