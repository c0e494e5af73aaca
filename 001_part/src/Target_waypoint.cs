/*
 * Tracks which waypoint target the player is heading for and draws a marker for it on screen. Each
 * frame, Update picks the current target from Level.in_missionNr, the static reached flags and
 * waypoint_nr. It projects that target with Camera.main in third-person view or with CockpitCamera
 * in cockpit view, and stores the result in screenPos. OnGUI then tints the renderer by
 * HUD_color.hudColor and draws a 30 by 30 icon at screenPos while the mission runs. The waypoint1
 * and waypoint2 triggers write these statics, w1 to w6 read waypoint_nr, and Awake resets them.
 */
using UnityEngine;
 
[System.Serializable]
public class target_waypoint : MonoBehaviour{

/// <summary>
/// Targets for waypoint_nr 1 to 5 in order: target is stage 1, target2 is stage 2, and so on up to
/// target5.
/// </summary>
public Transform target;
public Transform target2;
public Transform target3;
public Transform target4;
public Transform target5;
/// <summary>
/// Icons chosen in OnGUI by hudColor: aTexture for 1, bTexture for 2 and cTexture for any other
/// value.
/// </summary>
public Texture aTexture;
public Texture bTexture;
public Texture cTexture;
public Camera CockpitCamera;
/// <summary>
/// Last projected position: x and y in pixels from the bottom-left of the screen, z the depth in
/// front of the camera. It is overwritten only when a branch in Update matches, so otherwise it
/// keeps the previous frame's value. Its initial zero vector fails the positive test in OnGUI, so
/// nothing is drawn before the first projection.
/// </summary>
private Vector3 screenPos;
/// <summary>
/// Pixels subtracted from the flipped y in OnGUI, which lifts the icon that far above the projected
/// point.
/// </summary>
public int yOffset=20;
public int xOffset=20;
/// <summary>
/// Reached flags shared with other scripts; most branches in Update show stage N only when flag N-1
/// is set and waypoint_nr equals N.
/// </summary>
public static bool waypoint1_reached;
public static bool waypoint2_reached;
public static bool waypoint3_reached;
public static bool waypoint4_reached;
public static bool waypoint5_reached;
/// <summary>
/// Current stage, counted from 1. The waypoint1 and waypoint2 triggers set it to 2 and 3, mission
/// completion flags override it here, and w1 to w6 read it.
/// </summary>
public static int waypoint_nr;

/// <summary>
/// Static fields keep their values across scene loads, so they are reset each time this component
/// wakes; otherwise a restarted level would start with waypoints already reached.
/// </summary>
public void Awake(){
// OnGUI draws only with explicit Rects, so the automatic layout pass is turned off.
useGUILayout=false;
waypoint1_reached=false;
waypoint2_reached=false;
waypoint3_reached=false;
waypoint4_reached=false;
waypoint5_reached=false;
waypoint_nr=1;

}

/// <summary>
/// Only the block matching Level.in_missionNr runs; for any other mission number screenPos is left
/// unchanged. Inside a block the else-if order matters: the stage tests come first and the two view
/// fallbacks come last.
/// </summary>
public void Update(){


if(Level.in_missionNr == 3){
// Example: once the waypoint1 trigger sets its flag and waypoint_nr to 2, target2 is projected
// until waypoint2 moves waypoint_nr to 3.
if(waypoint1_reached==true &&  waypoint_nr==2){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target2.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target2.position);
}
}
else if(waypoint2_reached==true && waypoint_nr==3){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target3.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target3.position);
}
}


else if(Flir_script.inThird == true && waypoint_nr==1){
screenPos=Camera.main.WorldToScreenPoint(target.position);
}
else if(Flir_script.inCockpit == true){
// This cockpit fallback does not test waypoint_nr, so in cockpit view any state the earlier
// branches miss projects the first target.
screenPos=CockpitCamera.WorldToScreenPoint(target.position);
}
}





if(Level.in_missionNr == 4){

// While Complete_mission_4.splneno is true, waypoint_nr is rewritten every frame, overriding the
// trigger writes: it is 2 until waypoint2 is reached and 3 after that.
if(Complete_mission_4.splneno == true){
if(waypoint2_reached == false){
waypoint_nr=2;
}
else{
waypoint_nr=3;
}
}

if(waypoint1_reached==true &&  waypoint_nr==2){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target2.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target2.position);
}
}

else if(waypoint1_reached== false &&  waypoint_nr==2){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target2.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target2.position);
}
}

else if(waypoint2_reached==true && waypoint_nr==3){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target3.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target3.position);
}
}


else if(Flir_script.inThird == true && waypoint_nr==1){
screenPos=Camera.main.WorldToScreenPoint(target.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target.position);
}

}




if(Level.in_missionNr == 5){

if(Complete_mission_5.splneno == true){
if(waypoint2_reached == false){
waypoint_nr=2;
}
else{
waypoint_nr=3;
}
}

// Unlike missions 3 and 4, stage 2 here needs only waypoint_nr 2, not waypoint1_reached.
if(waypoint_nr==2){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target2.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target2.position);
}
}
else if(waypoint2_reached==true && waypoint_nr==3){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target3.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target3.position);
}
}
else if(Flir_script.inThird == true && waypoint_nr==1){
screenPos=Camera.main.WorldToScreenPoint(target.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target.position);
}

}





if(Level.in_missionNr == 6){

// While Complete_mission_6.splneno is true, waypoint_nr becomes 3 whatever waypoint2_reached
// holds, and the stage 3 test below comes first.
if(Complete_mission_6.splneno == true){
if(waypoint2_reached == false){
waypoint_nr=3;
}
else{
waypoint_nr=3;
}
}

if(waypoint_nr==3){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target3.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target3.position);
}

}

else if(waypoint1_reached==true &&  waypoint_nr==2){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target2.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target2.position);
}
}


else if(Flir_script.inThird == true && waypoint_nr==1){
screenPos=Camera.main.WorldToScreenPoint(target.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target.position);
}

}





if(Level.in_missionNr == 7){

// While Complete_mission_7.splneno is true, waypoint_nr is set to 1 every frame, so the fallbacks
// below project the first target.
if(Complete_mission_7.splneno == true){
if(waypoint5_reached == false){
waypoint_nr=1;
}
else{
waypoint_nr=1;
}
}

// Five-stage chain. Example: waypoint_nr 4 with waypoint3_reached still false matches no stage
// test. In cockpit view the last fallback then projects target; in third-person view screenPos
// stays unchanged.
if(waypoint1_reached==true &&  waypoint_nr==2){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target2.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target2.position);
}
}
else if(waypoint2_reached==true && waypoint_nr==3){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target3.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target3.position);
}
}
else if(waypoint3_reached==true && waypoint_nr==4){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target4.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target4.position);
}
}
else if(waypoint4_reached==true && waypoint_nr==5){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target5.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target5.position);
}
}

else if(Flir_script.inThird == true && waypoint_nr==1){
screenPos=Camera.main.WorldToScreenPoint(target.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target.position);
}

}





// Missions 8, 9, 11 and 12 repeat mission 7's reset and five-stage chain, each with its own
// completion flag.
if(Level.in_missionNr == 8){

if(Complete_mission_8.splneno == true){
if(waypoint5_reached == false){
waypoint_nr=1;
}
else{
waypoint_nr=1;
}
}

if(waypoint1_reached==true && waypoint_nr==2){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target2.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target2.position);
}
}
else if(waypoint2_reached==true && waypoint_nr==3){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target3.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target3.position);
}
}
else if(waypoint3_reached==true && waypoint_nr==4){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target4.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target4.position);
}
}
else if(waypoint4_reached==true && waypoint_nr==5){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target5.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target5.position);
}
}

else if(Flir_script.inThird == true && waypoint_nr==1){
screenPos=Camera.main.WorldToScreenPoint(target.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target.position);
}

}





if(Level.in_missionNr == 9){

if(Complete_mission_9.splneno == true){
if(waypoint5_reached == false){
waypoint_nr=1;
}
else{
waypoint_nr=1;
}
}

if(waypoint1_reached==true && waypoint_nr==2){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target2.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target2.position);
}
}
else if(waypoint2_reached==true && waypoint_nr==3){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target3.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target3.position);
}
}
else if(waypoint3_reached==true && waypoint_nr==4){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target4.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target4.position);
}
}
else if(waypoint4_reached==true && waypoint_nr==5){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target5.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target5.position);
}
}

else if(Flir_script.inThird == true && waypoint_nr==1){
screenPos=Camera.main.WorldToScreenPoint(target.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target.position);
}

}




// Mission 10 uses only two targets, and its completion flag sets waypoint_nr to 1.
if(Level.in_missionNr == 10){

if(Complete_mission_10.splneno == true){
if(waypoint2_reached == false){
waypoint_nr=1;
}
else{
waypoint_nr=1;
}
}

if(waypoint1_reached==true && waypoint_nr==2){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target2.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target2.position);
}
}

else if(Flir_script.inThird == true){
// Neither fallback tests waypoint_nr, so every state except waypoint1 reached with waypoint_nr 2
// projects the first target.
screenPos=Camera.main.WorldToScreenPoint(target.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target.position);
}

}

if(Level.in_missionNr == 11){

if(Complete_mission_11.splneno == true){
if(waypoint5_reached == false){
waypoint_nr=1;
}
else{
waypoint_nr=1;
}
}

if(waypoint1_reached==true && waypoint_nr==2){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target2.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target2.position);
}
}
else if(waypoint2_reached==true && waypoint_nr==3){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target3.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target3.position);
}
}
else if(waypoint3_reached==true && waypoint_nr==4){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target4.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target4.position);
}
}
else if(waypoint4_reached==true && waypoint_nr==5){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target5.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target5.position);
}
}

else if(Flir_script.inThird == true && waypoint_nr==1){
screenPos=Camera.main.WorldToScreenPoint(target.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target.position);
}

}

if(Level.in_missionNr == 12){

if(Complete_mission_12.splneno == true){
if(waypoint5_reached == false){
waypoint_nr=1;
}
else{
waypoint_nr=1;
}
}

if(waypoint1_reached==true &&  waypoint_nr==2){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target2.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target2.position);
}
}
else if(waypoint2_reached==true && waypoint_nr==3){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target3.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target3.position);
}
}
else if(waypoint3_reached==true && waypoint_nr==4){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target4.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target4.position);
}
}
else if(waypoint4_reached==true && waypoint_nr==5){
if(Flir_script.inThird == true){
screenPos=Camera.main.WorldToScreenPoint(target5.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target5.position);
}
}

else if(Flir_script.inThird == true && waypoint_nr==1){
screenPos=Camera.main.WorldToScreenPoint(target.position);
}
else if(Flir_script.inCockpit == true){
screenPos=CockpitCamera.WorldToScreenPoint(target.position);
}

}

}




public void OnGUI(){
// The crash tint is applied first, so a hudColor of 1, 2 or 3 overwrites the grey in the same
// call.
if(helicopter_script.crashedHelicopter== true){
renderer.material.color = Color.gray;
}



if(HUD_color.hudColor==1){
renderer.material.color = Color.green;
}
if(HUD_color.hudColor==2){
renderer.material.color = Color.red;
}
if(HUD_color.hudColor==3){
renderer.material.color = Color.yellow;
}


// No icon is drawn while the mission is complete or failed.
if(Mission_complete.missionComplete == false && Mission_failed.missionFailed==false){
// Third-person drawing also requires Pause_script.pauseValue to be false; the cockpit branch has
// no pause test.
if(Flir_script.inThird == true && Pause_script.pauseValue==false){
// Positive x and y keep the icon off the left and bottom edges. Positive z excludes targets behind
// the camera, whose projections would otherwise appear mirrored on screen.
if(screenPos.x > 0 && screenPos.y > 0 && screenPos.z > 0){

if(HUD_color.hudColor==1){
// GUI coordinates start at the top-left while screen points start at the bottom-left, hence
// Screen.height minus y. Example: a height of 600, screenPos.y of 400 and yOffset of 20 put the
// top edge at 180. The rect's corner, not its centre, sits at screenPos.x.
GUI.DrawTexture(new Rect(screenPos.x,Screen.height-screenPos.y - yOffset,30,30), aTexture, ScaleMode.ScaleToFit, true, 0);
}
else if(HUD_color.hudColor==2){
GUI.DrawTexture(new Rect(screenPos.x,Screen.height-screenPos.y - yOffset,30,30), bTexture, ScaleMode.ScaleToFit, true, 0);
}
else{
GUI.DrawTexture(new Rect(screenPos.x,Screen.height-screenPos.y - yOffset,30,30), cTexture, ScaleMode.ScaleToFit, true, 0);
}
}
}
else if(Flir_script.inCockpit == true){
if(screenPos.x > 0 && screenPos.y > 0 && screenPos.z > 0){

if(HUD_color.hudColor==1){
GUI.DrawTexture(new Rect(screenPos.x,Screen.height-screenPos.y - yOffset,30,30), aTexture, ScaleMode.ScaleToFit, true, 0);
}
else if(HUD_color.hudColor==2){
GUI.DrawTexture(new Rect(screenPos.x,Screen.height-screenPos.y - yOffset,30,30), bTexture, ScaleMode.ScaleToFit, true, 0);
}
else{
GUI.DrawTexture(new Rect(screenPos.x,Screen.height-screenPos.y - yOffset,30,30), cTexture, ScaleMode.ScaleToFit, true, 0);
}
}
}
}
}

}
