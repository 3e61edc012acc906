/*
 * Sixty seconds after Start, the dog coroutine activates goodcar and deactivates damagedcar, once.
 */
using System;
using System.Collections;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class CarRespawn : MonoBehaviour
{
	public GameObject goodcar;

	public GameObject damagedcar;

	public virtual void Start()
	{
		// The string form finds the coroutine by name, so renaming dog also requires changing this
		// string.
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
	}

	public virtual void Main()
	{
	}
}
