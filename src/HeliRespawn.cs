/*
 * Sixty seconds after Start, dog activates goodcar, deactivates damagedcar and re-enables the
 * HeliBin component on raindanc.
 */
using System;
using System.Collections;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class HeliRespawn : MonoBehaviour
{
	public GameObject goodcar;

	public GameObject damagedcar;

	public GameObject raindanc;

	public virtual void Start()
	{
		StartCoroutine("dog");
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator dog()
	{
		yield return new WaitForSeconds(60);
		goodcar.SetActive(true);
		damagedcar.SetActive(false);
		((HeliBin)raindanc.GetComponent(typeof(HeliBin)))
			.enabled = true;
	}

	public virtual void Main()
	{
	}
}
