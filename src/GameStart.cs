/*
 * Runs a timed intro sequence from coroutines that Start launches. After 9 seconds Count2 turns on
 * otokamera and starts Count and down together. The down coroutine's four one-second steps (uc,
 * iki, bir, basla, each hiding the previous one) and Count's 4-second wait both end about 13
 * seconds in. At that point Count swaps fakercar for rcar, enables mobilekontrol, turns off
 * animkamera and destroys sayac. Separately, Count3 hides karakter at 30 seconds.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class GameStart : MonoBehaviour
{
	public virtual void Start()
	{
		// The countdown objects start hidden so that down can reveal them one at a time.
		uc.SetActive(false);
		iki.SetActive(false);
		bir.SetActive(false);
		basla.SetActive(false);
		animkamera.SetActive(true);
		mobilekontrol.SetActive(false);
		otokamera.SetActive(false);
		fakercar.SetActive(true);
		rcar.SetActive(false);
		StartCoroutine(Count2());
		StartCoroutine(Count3());
		karakter.SetActive(true);
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator down()
	{
		yield return new WaitForSeconds(1);
		uc.SetActive(true);
		yield return new WaitForSeconds(1);
		uc.SetActive(false);
		iki.SetActive(true);
		yield return new WaitForSeconds(1);
		iki.SetActive(false);
		bir.SetActive(true);
		yield return new WaitForSeconds(1);
		bir.SetActive(false);
		basla.SetActive(true);
	}

	public virtual IEnumerator Count2()
	{
		yield return new WaitForSeconds(9);
		otokamera.SetActive(true);
		StartCoroutine(Count());
		StartCoroutine(down());
	}

	public virtual IEnumerator Count3()
	{
		yield return new WaitForSeconds(30);
		karakter.SetActive(false);
	}

	public virtual IEnumerator Count()
	{
		yield return new WaitForSeconds(4);
		mobilekontrol.SetActive(true);
		animkamera.SetActive(false);
		fakercar.SetActive(false);
		rcar.SetActive(true);
		UnityEngine.Object.Destroy(sayac);
	}

	public GameStart() : base()
	{
	}

	public GameObject bir;
	public GameObject iki;
	public GameObject uc;
	public GameObject basla;
	public GameObject animkamera;
	public GameObject mobilekontrol;
	public GameObject otokamera;
	public GameObject rcar;
	public GameObject fakercar;
	public GameObject sayac;
	public GameObject karakter;
}
