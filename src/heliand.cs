/*
 * Maps on-screen touch buttons to the movement flags of the HeliControl on the same GameObject,
 * checking every current touch each frame.
 */
using UnityEngine;

[System.Serializable]
public class heliand : MonoBehaviour {
	
    public GUITexture yukari;
	public GUITexture assagi;
    public GUITexture ileri;
    public GUITexture geri;
    public GUITexture saga;
    public GUITexture sola;
    private HeliControl helis;
	public void Start(){
	helis = (HeliControl) GetComponent(typeof(HeliControl));
		}

	public void Update ()  
   {
	   Touch touch;
	   int i = 0;
	   Touch[] touches = Input.touches;
	
		// A flag turns on only once a touch rests still over its button, not when the touch
		// begins. It turns off only when a touch ends over that button, so a finger that slides
		// off before lifting leaves the flag on.
		for (i = 0; i <touches.Length; i ++) {
		touch = touches[i];
		// HitTest checks the touch's screen position against the GUITexture's rectangle on screen.
		if (touch.phase == TouchPhase.Stationary && yukari.HitTest (touch.position))
			 helis. yukari = true;
		else if (touch.phase == TouchPhase.Ended && yukari.HitTest (touch.position))
			 helis.yukari = false;
			
		if (touch.phase == TouchPhase.Stationary && assagi.HitTest (touch.position))
			 helis. assagi = true;
		else if (touch.phase == TouchPhase.Ended && assagi.HitTest (touch.position))
			 helis.assagi = false;

		if (touch.phase == TouchPhase.Stationary && ileri.HitTest (touch.position))
			helis. ileri = true;
		else if (touch.phase == TouchPhase.Ended && ileri.HitTest (touch.position))
			 helis.ileri = false;

     	if (touch.phase == TouchPhase.Stationary && geri.HitTest (touch.position))
			helis. geri = true;
		else if (touch.phase == TouchPhase.Ended && geri.HitTest (touch.position))
			helis.geri = false;

		if (touch.phase == TouchPhase.Stationary && saga.HitTest (touch.position))
			 helis.saga = true;
		else if (touch.phase == TouchPhase.Ended && saga.HitTest (touch.position))
			 helis.saga = false;

		if (touch.phase == TouchPhase.Stationary && sola.HitTest (touch.position))
			 helis.sola = true;
		else if (touch.phase == TouchPhase.Ended && sola.HitTest (touch.position))
			 helis.sola = false;
   
		}



	 

	   }
}
