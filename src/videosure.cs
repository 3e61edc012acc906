/*
 * Hides videoreklam at start and shows it after zaman seconds of scaled game time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class videosure : MonoBehaviour {

	public float zaman;
	public GameObject videoreklam;

	public void Start () {
		videoreklam.SetActive(false);
		StartCoroutine(say());
	}

	public IEnumerator say()
	{
		yield return new WaitForSeconds(zaman);
		videoreklam.SetActive(true);
	}
}
