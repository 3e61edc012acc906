/*
 * Swaps two objects: nor is shown and ac hidden at start, the two swap while an object named
 * "Player" is inside this trigger, and exiting restores them.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class kapiac : MonoBehaviour
{
	public GameObject ac;

	public GameObject nor;

	public virtual void Start()
	{
		nor.SetActive(true);
		ac.SetActive(false);
	}

	public virtual void OnTriggerEnter(Collider coll)
	{
		// The match is on the exact object name, so every other collider is ignored.
		if (coll.gameObject.name == "Player")
		{
			nor.SetActive(false);
			ac.SetActive(true);
		}
	}

	public virtual void OnTriggerExit(Collider coll)
	{
		if (coll.gameObject.name == "Player")
		{
			nor.SetActive(true);
			ac.SetActive(false);
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
