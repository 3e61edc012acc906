/*
 * Keyboard steering for the HeliControl on the same object. Each frame every flag mirrors whether
 * its key is held: Q up, E down, W forward, S back, A left, D right.
 */
using UnityEngine;

[System.Serializable]
public class helipc : MonoBehaviour {

	private HeliControl helis;
	public void Start(){
	helis = (HeliControl) GetComponent(typeof(HeliControl));
		}
	
	public void Update () 
   {
	if (Input.GetKey (KeyCode.Q) )
			 helis.yukari = true;
	else
		 helis.yukari = false;
	
	if (Input.GetKey (KeyCode.E) )
			 helis.assagi = true;
	else
		 helis.assagi = false;
	
	if (Input.GetKey (KeyCode.W) )
			 helis.ileri = true;
	else
			 helis.ileri = false;

	if (Input.GetKey (KeyCode.S) )
			 helis.geri = true;
		else
			 helis.geri = false;

	if (Input.GetKey (KeyCode.A) )
			 helis.sola = true;
	else
			 helis.sola = false;

	if (Input.GetKey (KeyCode.D) )
			 helis.saga = true;
		else
			 helis.saga = false;

       }
}
