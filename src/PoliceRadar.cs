/*
 * Swaps which police car object is shown depending on who enters the trigger. Start shows
 * fakepolicecar and fd. A collider named Player switches to playerpolicecar, and one named E36AI
 * switches to racerpolicecar; either case hides fd.
 */
using System;
using UnityEngine;

[Serializable]
public class PoliceRadar : MonoBehaviour
{
	public virtual void Start()
	{
		fd.SetActive(true);
		fakepolicecar.SetActive(true);
		racerpolicecar.SetActive(false);
		playerpolicecar.SetActive(false);
	}

	public virtual void OnTriggerEnter(Collider coll)
	{
		if (coll.gameObject.name == "Player") {
			fakepolicecar.SetActive(false);
			racerpolicecar.SetActive(false);
			playerpolicecar.SetActive(true);
			fd.SetActive(false);
		}
		if (coll.gameObject.name == "E36AI") {
			fakepolicecar.SetActive(false);
			racerpolicecar.SetActive(true);
			playerpolicecar.SetActive(false);
			fd.SetActive(false);
		}
	}

	public PoliceRadar() : base()
	{
	}

	public GameObject fakepolicecar;
	public GameObject racerpolicecar;
	public GameObject playerpolicecar;
	public GameObject fd;
}
