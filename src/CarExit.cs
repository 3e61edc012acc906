/*
 * Reverses the car entry. indi disables the car's controller and CarManager, hides the car camera,
 * textures and driver, and places the visible character at spawn. Start enables CarManager and
 * disables the controller, and kapat then turns CarManager off after 0.01 seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CarExit : MonoBehaviour
{
   
	public GameObject insan;
	public GameObject CarCam;
	public GameObject CarTex;
	public GameObject CarDriver;
    public Transform spawn;
    public Transform insanatransform;
    public GameObject Playercar;


    public  CarExit()
	{
	}

    public  void Start()
	{
        Playercar.GetComponent<CarManager>().enabled = true;
        // kapat runs up to its wait at once, so CarManager stays enabled for at least one frame
        // before it is turned off.
        StartCoroutine(kapat());
        Playercar.GetComponent<RCC_CarControllerV3>().enabled = false;
    }
    public  void Update()
	{
	}

    public  void indi()
	{
		
		Playercar.GetComponent<RCC_CarControllerV3>().enabled = false;
		// Only Z position is frozen, and on this object's Rigidbody, not on Playercar's.
		GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionZ;
        insan.SetActive(true);
		CarCam.SetActive(false);
		CarTex.SetActive(false);
		CarDriver.SetActive(false);
		Playercar.GetComponent<CarManager>().enabled = false;
        insanatransform.position = spawn.position;
        // Levels the character and turns it to spawn's heading.
        insanatransform.rotation = Quaternion.Euler(0, spawn.eulerAngles.y, 0);
    }

    public  IEnumerator kapat()
	{
        yield return new WaitForSeconds(.01f);
        Playercar.GetComponent<CarManager>().enabled = false;
    }

    public  void Main()
	{
	}
}
