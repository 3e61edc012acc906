/*
 * Spins four assigned transforms every frame and destroys the cube object six seconds after the
 * component starts.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]


public class otoyoket : MonoBehaviour {

	public GameObject cube;
	public Transform lastik1;
	public Transform lastik2;
	public Transform lastik3;
	public Transform lastik4;

	public IEnumerator Start () 
	{
		yield return new WaitForSeconds(6);
		Destroy(cube);
	}

	public void Update () 
	{
		// Each call adds a fixed 7 degrees about X, so spin speed follows the frame rate.
		lastik1.Rotate(7,0,0);
		lastik2.Rotate(7,0,0);
		lastik3.Rotate(7,0,0);
		lastik4.Rotate(7,0,0);
	}
}
