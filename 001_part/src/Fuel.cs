/*
 * Runs a fuel countdown, in seconds, that drains while the rotor spins and is shared with other
 * scripts through static fields. Awake fills it to gameLength. Until emptyFuel is set, Update
 * starts a CheckTime coroutine every frame, and each coroutine waits a second before subtracting.
 * At zero, CheckTime marks the tank empty and, in the sim level, winds the rotor down.
 */
using UnityEngine;
using System.Collections;

public class Fuel : MonoBehaviour {
	
	public static int checkFailed;
	private Vector3 StartPos;
	public static float Fuel_quantity;
	public static float timerGui;
	public static int gameLength=100000;
	private float timeSinceLastPlay;
	private float timeLeft;
	public bool fuelFlows;
	public static bool refuel;
	public static bool emptyFuel;
	
	public int rozdil;
	
	public virtual void Awake (){
		
		Fuel_quantity=gameLength;
		fuelFlows=false;
		emptyFuel=false;
		
		timeLeft=gameLength;
		timeSinceLastPlay=Time.time;
		StartPos=transform.position;
		
		timerGui=timeLeft;
		StartCoroutine(CheckTime());
    	TimeRemaining();
		
		
		}
	public virtual void Update (){
		
		if(refuel==true){
			
			// This brings timeLeft back up to gameLength. With timeLeft 40000.5, rozdil is 59999
			// and timeLeft becomes 99999.5. CheckTime subtracts the same rozdil again as its first
			// step.
			rozdil=(int)(gameLength-timeLeft);
			timeLeft=rozdil+timeLeft;
			emptyFuel=false;
			
			if(Refuel_button_script.refuelBtnPressed==true && refuel==true){UpdateTimerGui();}
			
		}else{
			// Outside a refuel nothing is added back, so CheckTime subtracts nothing extra.
			rozdil=0;
		}
		if(emptyFuel!=true){		
		
			if(helicopter_script.rotor_Velocity > 0.05){
				fuelFlows=true;
			}
		
			else{
				fuelFlows=false;
			}
		
			if(Refuel_button_script.refuelBtnPressed==true){
				if(fuelFlows==true){
					StartCoroutine(CheckTime());
    				TimeRemaining();
				}else{fuelFlows=false;}
			}else{
				StartCoroutine(CheckTime());
    			TimeRemaining();
			}

	
		}
		
	}
	public virtual void UpdateTimerGui (){
		
		timerGui=timeLeft;
		
	}	
	
	private IEnumerator CheckTime (){
		
		timeLeft=timeLeft-rozdil;
		
		if(timeLeft > 0){
			if(fuelFlows==true){
				UpdateTimerGui();
			
				yield return new WaitForSeconds(1);

			// The burn rate follows rotor speed. Below 0.5 costs 1 per second, between 0.5 and 0.7
			// costs 2, and anything else costs 3, including exactly 0.5.
			if(helicopter_script.rotor_Velocity < 0.5f){
				timeLeft=timeLeft - 1;
			}else if(helicopter_script.rotor_Velocity > 0.5f && helicopter_script.rotor_Velocity < 0.7){
				timeLeft=timeLeft - 2;
			}else{
				timeLeft=timeLeft - 3;
			}
			
			
			
			}else{
	
				int timeLeftTemp;
				
				// With the rotor idle, the count gains one and drops its fraction, so 40.7 becomes
				// 41.
				timeLeftTemp = (int)(timeLeft + 1);
			
				timeLeft=timeLeftTemp;
			
			}
			
			
		}else{
			
			fuelFlows=false;
			timeLeft=0;
			emptyFuel=true;
			
			// On an empty tank, refuelReady mirrors whether the helicopter is inside the refuel
			// collider.
			if(Refuel_Script.inRefuelCollider==false){
				
			Refuel_Script.refuelReady=false;
				
			}else{
			Refuel_Script.refuelReady=true;
			}
			
			if(GUI_rotor.simLevel == true){
				
			// A fast rotor spins down through 0.5, 0.25 and 0.1 over about four seconds. A slower
			// rotor steps through 0.1, 0.05 and 0 over three.
			if(helicopter_script.rotor_Velocity > 0.4f){
				yield return new WaitForSeconds(1);
				
				helicopter_script.rotor_Velocity = 0.5f;
				yield return null;
				
				yield return new WaitForSeconds(2);
				
				helicopter_script.rotor_Velocity = 0.25f;
				yield return null;
				
				yield return new WaitForSeconds(1);
				
				helicopter_script.rotor_Velocity = 0.1f;
				yield return null;
			}else{

				yield return new WaitForSeconds(1);

				helicopter_script.rotor_Velocity = 0.1f;
				yield return null;
				
				yield return new WaitForSeconds(1);
				
				helicopter_script.rotor_Velocity = 0.05f;
				yield return null;
				
				yield return new WaitForSeconds(1);
				
				helicopter_script.rotor_Velocity = 0f;
				yield return null;
				
			}
			}
			
		}
			
		
	}
	/// <summary>
	/// This only waits two seconds and changes no state.
	/// </summary>
	public virtual IEnumerator Refueling (){
		
		yield return new WaitForSeconds(2);
		
		yield return null;
		
	}
	public virtual string  TimeRemaining (){
		
		int time = (int)timeLeft;
		string timeString;
		timeString=null;
		
		// Formats the count as minutes:seconds with the seconds padded to two digits, so 125 gives
		// "2:05" and 59 gives "59". A negative count returns null.
		if ( time > 59) {
			timeString += (time/60).ToString() + ":";
		}
		
		if ( time >= 0) {
			var secondsString = (time % 60).ToString();
			if (secondsString.Length < 2) {
				timeString += "0" + secondsString;
			}else {
				timeString += secondsString;
			}
		}
		
		return timeString; 
		
	}
}
