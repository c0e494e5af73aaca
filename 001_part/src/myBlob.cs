/*
 * Keeps the object tj under this object every frame: it copies this position, overrides the height
 * with a fixed value per Level.in_missionNr, then sets the x and z scale of tj from height and
 * from the ground distance in Dashboard_Gauges_Script.groundHit. In the two FreeFlight scenes tj
 * is also hidden on game over or when that distance exceeds 5.
 */
using System;
using UnityEngine;

[Serializable]
public class myBlob : MonoBehaviour
{
	public GameObject tj;
	
	private Transform myT;
	private Transform blobT;
	private Color myColor;
	
	public bool inFreeFlight;

    public virtual void Awake()
    {
		// tj is switched on before its transform is cached, so it starts visible even in scenes
		// that hide it later.
		tj.active=true;
       blobT= tj.transform;
       myT= transform;
	   
	   if (Application.loadedLevelName == "FreeFlight" || Application.loadedLevelName == "LO_FreeFlight")	inFreeFlight=true;	
	   else	inFreeFlight=false;
    }
	
	public virtual void Update()
    {
		if (inFreeFlight==true)	{
			if (GUI_GameOver.gameOver==true || Dashboard_Gauges_Script.groundHit.distance > 5)	tj.active=false;
			else	tj.active=true;
		}
		//Set the position of the blob
		blobT.position = myT.position;
		
		// The copy above gives x and z; each branch below replaces only y, except mission 24,
		// which also shifts z.
		if (Level.in_missionNr==100)	{
			Vector3 tmpos = blobT.position;
			tmpos.y=-141.9f;
			blobT.position = tmpos;			
		}		
		else if (Level.in_missionNr==24)	{
			Vector3 tmpos = blobT.position;
			// Offset from the freshly copied position, so it is a fixed 1.11 behind on z rather
			// than growing each frame.
			tmpos.z= blobT.position.z-1.11f;
			blobT.position = tmpos;
			
			Vector3 tmpos2 = blobT.position;
			tmpos2.y=-142.44f;
			blobT.position = tmpos2;	
		}
		else if (Level.in_missionNr==23)	{
			Vector3 tmpos = blobT.position;
			tmpos.y= -157.5f;
			blobT.position = tmpos;			
		}
		else if (Level.in_missionNr==25)	{
			Vector3 tmpos = blobT.position;
			tmpos.y= -142.5f;
			blobT.position = tmpos;			
		}
		else if (Level.in_missionNr==1 || Level.in_missionNr==2 || Level.in_missionNr==3) {
			Vector3 tmpos = blobT.position;
			tmpos.y= -27.73f;
			blobT.position = tmpos;
		}
		else if (Level.in_missionNr==4) {
			Vector3 tmpos = blobT.position;
			tmpos.y= -141.15f;
			blobT.position = tmpos;
		}		
		else if (Level.in_missionNr==5 || Level.in_missionNr==6) {
			Vector3 tmpos = blobT.position;
			tmpos.y= -141.98f;
			blobT.position = tmpos;
		}		
	 	else if (Level.in_missionNr==7 || Level.in_missionNr==8) {
			Vector3 tmpos = blobT.position;
			tmpos.y= -145.2f;
			blobT.position = tmpos;
		}
		else if (Level.in_missionNr==9) {
			Vector3 tmpos = blobT.position;
			tmpos.y= -52.1f;
			blobT.position = tmpos;
			
		}	
		else if (Level.in_missionNr==10) {
			Vector3 tmpos = blobT.position;
			tmpos.y= -142.45f;
			blobT.position = tmpos;
			
		}		
		else {
			// Any mission not listed, such as 11, uses the same height as missions 1 to 3.
			Vector3 tmpos = blobT.position;
			tmpos.y= -27.73f;
			blobT.position = tmpos;
		}


		//Modify blob scale and alpha
		if (myT.position.y > 0.01f)	{	
			// Scale grows with height: y = 4 gives 1 + 4/2 = 3 on x and z, and alpha gives (5-4)/5
			// = 0.2; any y of 4 or more clamps alpha to 0.2.
			float v= 1f + myT.position.y/2f;
			Vector3 localScale = blobT.localScale;
			localScale.z=v;
			blobT.localScale = localScale;
			Vector3 localScale1 = blobT.localScale;
			localScale1.x=v;
			blobT.localScale = localScale1;
			myColor.a = Mathf.Clamp((5f-myT.position.y)/5f, 0.2f, 1);		
		}
		
		// Every branch of this chain writes x and z, so it always replaces the height scale set
		// above. Distances that hit a bound exactly, such as 7 or 9, match no range and fall to
		// scale 1, as do distances of 5 or less; 7.5 gives 0.98.
		if (Dashboard_Gauges_Script.groundHit.distance > 5 && Dashboard_Gauges_Script.groundHit.distance < 7)	{
			Vector3 scale = blobT.localScale;
			scale.x= 0.99f;
			blobT.localScale = scale;
			Vector3 scale2 = blobT.localScale;
			scale2.z= 0.99f;
			blobT.localScale = scale2;
		}		
		else if (Dashboard_Gauges_Script.groundHit.distance > 7 && Dashboard_Gauges_Script.groundHit.distance < 8)	{
			Vector3 scale = blobT.localScale;
			scale.x= 0.98f;
			blobT.localScale = scale;
			Vector3 scale2 = blobT.localScale;
			scale2.z= 0.98f;
			blobT.localScale = scale2;
		}		
		else if (Dashboard_Gauges_Script.groundHit.distance > 8 && Dashboard_Gauges_Script.groundHit.distance < 9)	{
			Vector3 scale = blobT.localScale;
			scale.x= 0.96f;
			blobT.localScale = scale;
			Vector3 scale2 = blobT.localScale;
			scale2.z= 0.96f;
			blobT.localScale = scale2;
		}		
		else if (Dashboard_Gauges_Script.groundHit.distance > 9 && Dashboard_Gauges_Script.groundHit.distance < 10)	{
			Vector3 scale = blobT.localScale;
			scale.x= 0.94f;
			blobT.localScale = scale;
			Vector3 scale2 = blobT.localScale;
			scale2.z= 0.94f;
			blobT.localScale = scale2;
		}
		else if (Dashboard_Gauges_Script.groundHit.distance > 10 && Dashboard_Gauges_Script.groundHit.distance < 11)	{
			Vector3 scale = blobT.localScale;
			scale.x= 0.92f;
			blobT.localScale = scale;
			Vector3 scale2 = blobT.localScale;
			scale2.z= 0.92f;
			blobT.localScale = scale2;
		}
		else if (Dashboard_Gauges_Script.groundHit.distance > 11)	{
			Vector3 scale = blobT.localScale;
			scale.x= 0.9f;
			blobT.localScale = scale;
			Vector3 scale2 = blobT.localScale;
			scale2.z= 0.9f;
			blobT.localScale = scale2;
		}
		else {
			Vector3 scale = blobT.localScale;
			scale.x= 1;
			blobT.localScale = scale;
			Vector3 scale2 = blobT.localScale;
			scale2.z= 1;
			blobT.localScale = scale2;
		}
		
	}
}
