/*
 * Flies a helicopter Rigidbody from six direction flags that helipc (keys) and heliand (touch)
 * set. Each Update ramps per-frame speed values up while a flag is held and lets them decay after
 * release. It then moves and turns the transform directly and clamps every speed and tilt. The
 * rotor value hiz5 spins up while motor is on. Steering only runs while acik is true, and the end
 * of each frame sets acik true only once hiz5 has reached -30. The motor state also switches
 * gravity, drag and rotation constraints, and drives the engine sound pitch.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class HeliControl : MonoBehaviour {

	public Transform ustpervane;
	public Transform altpervane;
	public bool yukari;
	public bool assagi;
	public bool ileri;
	public bool geri;
	public bool saga;
	public bool sola;
	public bool motor;
	public bool acik;
	public bool yeredegdi;
	public AudioSource motorses;
	public float yukseklik;
	public Component CamScript;
	public float minyukseklik=3.6f;
	public Light isik1 =new Light();
	public Light isik2 =new Light();
	public Light isik3 =new Light();
	public float speed;
	public float hiz;
	public float hiz2;
	public float hiz3;
	public float hiz4;
	public float hiz5;

	/// <summary>
	/// Any collision marks the body grounded. This blocks descent and zeroes hiz4 until yukari,
	/// ileri, geri, saga or sola clears the flag.
	/// </summary>
	public void OnCollisionEnter (Collision collision ) {
			yeredegdi=true;
}

	public void Start () {
	(CamScript.GetComponent(typeof(CamSmoothFollow)) as CamSmoothFollow).rotationDamping =0;
	motor=false;
	yeredegdi=false;
	yukari=false;
	assagi=false;
	ileri=false;
	geri=false;
	saga=false;
	sola=false;
	acik=false;
     motorses.pitch=0;
    }
/// <summary>
/// If the lights are on, turns all three off after 0.1 s and back on 3 s later.
/// </summary>
public IEnumerator isik()
	{
	if(isik1.enabled==true){
	yield return new WaitForSeconds(0.1f); 
    isik1.enabled=false;
    isik2.enabled=false;
    isik3.enabled=false;
		
		if(isik1.enabled==false){
		 yield return new WaitForSeconds(3);
     isik1.enabled=true;
    isik2.enabled=true;
    isik3.enabled=true;}
	}
}


	public void Update () 
   {
    yukseklik= transform.position.y;
	// Started every frame, so many runs overlap, and only runs that begin while isik1 is on do
	// anything.
	StartCoroutine (isik ());
		
	// Enables steering this frame once above minyukseklik; the hiz5 check near the end of Update
	// decides acik for later frames.
	if(yukseklik>minyukseklik)
	acik=true;
		
	if(motor==true)
		{
		// The rotor drops by 0.2 per frame to the -30 floor, about 150 frames from rest. Pitch
		// rises by deltaTime/5, so it reaches 1 after 5 seconds.
		hiz5=hiz5-0.2f;
		motorses.pitch=motorses.pitch+Time.deltaTime/5;
		ustpervane.Rotate(0,hiz5,0);
		altpervane.Rotate(hiz5,0,0);
		GetComponent<Rigidbody>().useGravity=false;
		GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationZ;
		GetComponent<Rigidbody>().drag=10;
        	GetComponent<Rigidbody>().angularDrag=10;
		}
		
		
	if(motor==false)
		{
		motorses.pitch=motorses.pitch-Time.deltaTime/5;
		ustpervane.Rotate(0,hiz5,0);
		altpervane.Rotate(hiz5,0,0);
		// Unpowered, the body falls under gravity with all rotation frozen; the final pitch block
		// can switch gravity off again.
		GetComponent<Rigidbody>().useGravity=true;
		GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation;
		GetComponent<Rigidbody>().drag=0;
    	GetComponent<Rigidbody>().angularDrag=0;
		}
		
	
	if(acik==true){	

	// Climb rate hiz3 gains 0.5 per frame up to 8 and loses 0.1 per frame after release, so the
	// climb coasts for up to 80 frames.
	if(yukari==true )
		{hiz3=hiz3+0.5f;yeredegdi=false;
			float OtoDuzelt2 =0;
			Quaternion donme2 = transform.rotation;
			donme2.z = OtoDuzelt2 ;
			transform.rotation = donme2;

			transform.Translate(Vector3.up * hiz3 * Time.deltaTime);
			
		}
		
		else 
		{hiz3=hiz3-0.1f;
				transform.Translate(Vector3.up * hiz3 * Time.deltaTime);

		}
			
	// Descent works only while not grounded and ramps hiz4 the same way as hiz3.
	if(yeredegdi==false && assagi==true)
		{hiz4=hiz4+0.5f;
				
       			transform.Translate(Vector3.down * hiz4 * Time.deltaTime);
		}
		
		else
		{hiz4=hiz4-0.1f;
				
       			transform.Translate(Vector3.down * hiz4 * Time.deltaTime);
		}
			
	if(ileri==true )
		{		(CamScript.GetComponent(typeof(CamSmoothFollow)) as CamSmoothFollow).rotationDamping =2;
			yeredegdi=false;
		// Forward speed builds only above y = 3, by 0.005 per frame up to 0.5; this Translate
		// moves per frame and is not scaled by deltaTime.
		if(transform.position.y>3)
		speed=speed+0.005f;
				transform.Translate(Vector3.forward * speed);
		transform.Translate(Vector3.up * speed *8 * Time.deltaTime);
				transform.Rotate(speed,0,0);
			float OtoDuzelt =0;
			Quaternion donme = transform.rotation;
			donme.z = OtoDuzelt ;
			transform.rotation = donme;
		}
		
		else  
		{
		(CamScript.GetComponent(typeof(CamSmoothFollow)) as CamSmoothFollow).rotationDamping =0;
		speed=speed-0.01f;
				transform.Translate(Vector3.forward * speed);
				// While gliding, speed falls 0.01 per frame and the rotation quaternion's x
				// becomes speed/3, e.g. speed 0.3 gives x 0.1, the tilt limit.
				float sss =speed/3;
			Quaternion donme3 = transform.rotation;
			donme3.x = sss;
			transform.rotation = donme3;
		transform.Translate(Vector3.up * speed *10 * Time.deltaTime);
		}
		
		if(geri==true )
		{	yeredegdi=false;
		// Only the backward move needs y above 3; the -0.2 pitch turn applies every frame at any
		// height.
		if(transform.position.y>3)
		transform.Translate(Vector3.back * 0.1f);
			transform.Rotate(-0.2f,0,0);
			float OtoDuzelt3 =0;
			Quaternion donme4 = transform.rotation;
			donme4.z = OtoDuzelt3 ;
			transform.rotation = donme4;
		}
			
		if(saga==true )
		{	yeredegdi=false;
		// Yaw rate hiz2 grows 0.03 per frame above y = 3, up to 1, and decays back to 0 after
		// release; sola mirrors this, driving hiz toward -1.
		if(transform.position.y>3)
		hiz2=hiz2+0.03f;
				transform.Rotate(0,hiz2,0);
			float OtoDuzelt4 =0;
			Quaternion donme5 = transform.rotation;
			donme5.z = OtoDuzelt4 ;
			transform.rotation = donme5;
		}
		
		else 
		{hiz2=hiz2-0.03f;
				transform.Rotate(0,hiz2,0);

		}
		if(sola==true )
		{	yeredegdi=false;
		if(transform.position.y>3)
		hiz=hiz-0.03f;
				transform.Rotate(0,hiz,0);
			float OtoDuzelt5 =0;
			Quaternion donme6 = transform.rotation;
			donme6.z = OtoDuzelt5 ;
			transform.rotation = donme6;
		}
		
		else 
		{hiz=hiz+0.03f;
				transform.Rotate(0,hiz,0);

		}
	}
			// Clamps the quaternion's x component to [-0.1, 0.1], which bounds pitch after the
			// Rotate calls above.
			if(transform.rotation.x>0.1f)
				{
				float dongu5 =0.1f;
				Quaternion dongu6 = transform.rotation;
				dongu6.x = dongu5 ;
				transform.rotation = dongu6;}
			if(transform.rotation.x<-0.1f)
				{
				float dongu7 =-0.1f;
				Quaternion dongu8 = transform.rotation;
				dongu8.x = dongu7 ;
				transform.rotation = dongu8;}
			
			if(yeredegdi==true)
			hiz4=0;

	if (hiz<-1)
		hiz=-1;
	if(hiz>0)
		hiz=0;

	if(hiz2>1)
		hiz2=1;
	if(hiz2<0)
		hiz2=0;
	
	if(speed>0.5f)
		speed=0.5f;
	if(speed<0)
		speed=0;
	
	if(hiz3>8)
		hiz3=8;
	if(hiz3<0)
		hiz3=0;
	
	if(hiz4>8)
		hiz4=8;
	if(hiz4<0)
		hiz4=0;
	
	if(hiz5<-30)
		hiz5=-30;
	// With the motor off, hiz5 winds toward 0 by 0.1 per frame and snaps to 0 once it is above -1.
	if(motor==false)
	if(hiz5>0)
		hiz5=0;
	if(motor==false)
	if(hiz5>-1)
		hiz5=0;
	if(motor==false)
	if(hiz5<-1)
		hiz5=hiz5+0.1f;
	// hiz5 is already held at -30 or above, so acik ends each frame true only at full rotor speed.
	if(hiz5==-30)
	acik=true;
	if(hiz5>-30)
	acik=false;
        
    if(motorses.pitch>1)
    	motorses.pitch = 1;

    // Runs every frame once the motor is off and the pitch has wound down. It overrides the
    // gravity set earlier and holds the body nearly still with drag 100.
    if(motorses.pitch<0){
        motorses.pitch = 0;
		GetComponent<Rigidbody>().useGravity=false;
		GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation;
		GetComponent<Rigidbody>().drag=100;
        GetComponent<Rigidbody>().angularDrag=100;
	}
}
}
