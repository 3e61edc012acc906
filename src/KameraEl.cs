/*
 * Each frame sets eltrue active and elfalse inactive, so a change made to them elsewhere lasts
 * only until the next Update.
 */
using System;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class KameraEl : MonoBehaviour
{
	public GameObject eltrue;

	public GameObject elfalse;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		eltrue.SetActive(true);
		elfalse.SetActive(false);
	}

	public virtual void Main()
	{
	}
}
