/*
 * Handles leaving a player car. The car's RCC_CarControllerV3 component, looked up by name, starts
 * disabled, and indi hands control back to the on-foot character.
 */
using UnityEngine;

[System.Serializable]
public class PoliceCarExit : MonoBehaviour {

    public GameObject insan;
	public GameObject CarCam;
	public GameObject CarTex;
    public GameObject CarDriver;
    public Transform spawn;
    public Transform insanatransform;
    public GameObject Playercar;

    public void Start ()
	{
		(Playercar.GetComponent("RCC_CarControllerV3") as MonoBehaviour).enabled = false;
	}
	
	public void Update () {
		
	}

    /// <summary>
    /// Freezes this body's Z position, shows the character, hides the car camera, UI and driver,
    /// then moves the character to spawn.
    /// </summary>
    public void indi()
    {
        (Playercar.GetComponent("RCC_CarControllerV3") as MonoBehaviour).enabled = false;
        GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionZ;
        insan.SetActive(true);
        CarCam.SetActive(false);
        CarTex.SetActive(false);
        CarDriver.SetActive(false);
        insanatransform.position = spawn.position;
        // Levels the character and turns it to spawn's heading.
        insanatransform.rotation = Quaternion.Euler(0, spawn.eulerAngles.y, 0);
    }
}
