/*
 * Shows a prompt while an object named "Karakter" is inside this trigger and hides it when that
 * object leaves. bindi hands control to the car: it enables its controller and CarManager, frees
 * its Rigidbody, hides the character and shows the car camera, textures and driver.
 */
using UnityEngine;

[System.Serializable]
public class CarEnter : MonoBehaviour
{
	public GameObject carentergui;
	public GameObject insan;
	public GameObject CarCam;
	public GameObject CarTex;
	public GameObject CarDriver;
    public GameObject Playercar;

	public  CarEnter()
	{
	}

    public  void Start()
	{
		// The prompt and driver stay hidden until the character comes near and bindi runs.
		carentergui.SetActive(false);
		CarDriver.SetActive(false);
	}
    public  void Update()
	{
	}

    public  void OnTriggerEnter(Collider coll)
	{

		if ((coll.gameObject.name == "Karakter"))
		{
			carentergui.SetActive(true);

		}
	}

    public  void OnTriggerExit(Collider coll)
	{
		if ((coll.gameObject.name == "Karakter"))
		{
			carentergui.SetActive(false);
		}
	}

    public  void bindi(Collider coll)
	{
		Playercar.GetComponent<RCC_CarControllerV3>().enabled = true;
		// Clearing all constraints lets the car's Rigidbody move and rotate freely.
		Playercar.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
		insan.SetActive(false);
		CarCam.SetActive(true);
		CarTex.SetActive(true);
		CarDriver.SetActive(true);
		Playercar.GetComponent<CarManager>().enabled = true;
	}

    public  void Main()
	{
	}
}
