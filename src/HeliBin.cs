/*
 * Lets the character board and leave a helicopter through an on-screen button, using the
 * HeliControl on the same GameObject. Trigger contact with the Karakter-tagged collider and
 * Update's checks on rotor, altitude and speed set showbin. OnGUI draws the button only while
 * showbin is true, and each press flips bindi. While the button shows, Update applies bindi every
 * frame: it swaps the character, camera, UI and driver model, and turns the motor on or off.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class HeliBin : MonoBehaviour {

    public GUIStyle Stil;
	public Texture bintex;
	public GameObject kamera;
	public GameObject tex;
    public GameObject texinsan;
    public GameObject texarac;
	public GameObject karakter;
    public GameObject helidriver;
  	public bool kontrol ;
	public bool cikis;
    public bool bindi;
	public Transform spawn;
	public GameObject heli;
	public bool showbin=false;
	
	private HeliControl helis;

	// Use this for initialization
	public void Start () {
		helis = (HeliControl) GetComponent(typeof(HeliControl));
		showbin=false;
        helis.motor=false;
		kamera.active=false;
		tex.active=false;
        helidriver.SetActive(false);
    }
	
	public void OnGUI(){
	GUI.depth = 1;
	   if(showbin==true)
			if (GUI.Button (new Rect (Screen.width / 2 * 1.5f, Screen.height / 2 * 0.7f,Screen.height / 2 * 0.4f, Screen.height / 2 * 0.4f),bintex,Stil)) {
				// Each press flips bindi and moves the character to spawn, which is where it
				// reappears after leaving.
				bindi=!bindi;
		   karakter.transform.position= spawn.position;
			}
	}
	public void Update () {
        // && binds tighter than ||, so any speed of 0.15 or more hides the button, even with the
        // motor off.
        if(helis.motor == true && helis.yukseklik>=35  || helis.speed>=0.15f){
	   showbin=false;
		   }
       if(helis.motor == true &&  helis.speed<=0.15f && helis.yukseklik<=35){
	   showbin=true;
		   }
	   if(showbin==true && bindi== true ){
		   helis.motor=true;
		   karakter.active=false;
		   kamera.active=true;
		   tex.active=true;
			texinsan.active=false;
            texarac.active=false;
            
			StartCoroutine(systemm());
            helidriver.SetActive(true);
        }
	   if(showbin==true && bindi== false ){
		  helis.motor=false;
		   karakter.active=true;
		   kamera.active=false;
		   tex.active=false;
		   texinsan.active=true;
            helidriver.SetActive(false);
        }  

	}
	
	 public IEnumerator systemm()
	{
	    yield return new WaitForSeconds(0.1f); 
	    kontrol=false; 
	}
	
	   public void OnTriggerEnter(Collider nesne) {
	   if (nesne.GetComponent<Collider>().tag== "Karakter")
	   {
	   showbin=true;
	   kontrol=true;
	   }
	   }
	   public void OnTriggerExit(Collider nesne) {
	   if(nesne.GetComponent<Collider>().tag=="Karakter")
	   {
	   showbin=false;
	   kontrol=false;
	   }
	   }
}
