/*
 * Spins three transforms every frame by fixed per-frame angles, so their speed depends on frame
 * rate. The isik coroutine blinks isik1 and isik2 while isik1 is lit: both go off after 0.1
 * seconds and come back on three seconds later.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class heliisik : MonoBehaviour
{
	public virtual IEnumerator isik()
	{
		var a = true;
		if (isik1.enabled == a) {
			yield return new WaitForSeconds(.1f);
			isik1.enabled = false;
			isik2.enabled = false;
			if (!(bool)isik1.enabled) {
				yield return new WaitForSeconds(3);
				isik1.enabled = true;
				isik2.enabled = true;
			}
		}
	}

	public virtual void Update()
	{
		StartCoroutine(isik());
		pervaneico.Rotate(0, 0, 5);
		ustpervane.Rotate(0, 30, 0);
		altpervane.Rotate(30, 0, 0);
	}

	public heliisik() : base()
	{
		isik1 = new Light();
		isik2 = new Light();
	}

	public Transform ustpervane;
	public Transform pervaneico;
	public Transform altpervane;
	public Light isik1;
	public Light isik2;
}
