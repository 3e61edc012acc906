/*
 * Destroys rampa when an object named Player leaves this trigger.
 */
using UnityEngine;

[System.Serializable]
public class yoket : MonoBehaviour {
	public GameObject rampa;
	// Use this for initialization
	public void Start () {
		
	}
	
	public void OnTriggerExit(Collider coll) {
	if(coll.gameObject.name == "Player")
	Destroy (rampa);
		}
}
