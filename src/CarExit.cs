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

    /// <summary>
    /// CarManager is on for 0.01 s only, then kapat turns it off. Driving stays disabled until
    /// entering.
    /// </summary>
    public  void Start()
	{
        Playercar.GetComponent<CarManager>().enabled = true;
        StartCoroutine(kapat());
        Playercar.GetComponent<RCC_CarControllerV3>().enabled = false;
    }
    public  void Update()
	{
	}

    public  void indi()
	{
		
		Playercar.GetComponent<RCC_CarControllerV3>().enabled = false;
		// This locks the Rigidbody on this object, not on Playercar.
		GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionZ;
        insan.SetActive(true);
		CarCam.SetActive(false);
		CarTex.SetActive(false);
		CarDriver.SetActive(false);
		Playercar.GetComponent<CarManager>().enabled = false;
        // Puts the character at spawn before the rotation edits.
        insanatransform.position = spawn.position;
        Quaternion rotation = insanatransform.rotation;
        // These edit raw quaternion components, not Euler angles, and copy spawn's y component.
        rotation.x = 0;
        insanatransform.rotation = rotation;
        rotation = insanatransform.rotation;
        rotation.y = spawn.rotation.y;
        insanatransform.rotation = rotation;
        rotation = insanatransform.rotation;
        rotation.z = 0;
        insanatransform.rotation = rotation;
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
