/*
 * Shows a loss screen when the object carrying it enters colliders by name. "finishactive" reveals
 * finishactives and finishactives2 and hides finishkapa. "finish" hides finishactives again, stops
 * music, plays finishses, hides kapa1 and kapa2 and switches from cam1 to cam2; after five seconds
 * it sets btti and shows loser. OnGUI draws "You Lost" with exit and restart buttons while btti is
 * true.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class racegameover : MonoBehaviour
{
	public virtual void Start()
	{
		loser.SetActive(false);
	}

	/// <summary>
	/// Unity runs an IEnumerator OnTriggerEnter as a coroutine, so the five-second wait does not
	/// block other triggers; a second "finish" entry during the wait starts another run.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter(Collider coll)
	{
		if (coll.gameObject.name == "finish") {
			finishactives.SetActive(false);
			music.SetActive(false);
			finishses.SetActive(true);
			kapa1.SetActive(false);
			kapa2.SetActive(false);
			cam1.SetActive(false);
			cam2.SetActive(true);
			yield return new WaitForSeconds(5);
			btti = true;
			loser.SetActive(true);
		}
		if (coll.gameObject.name == "finishactive") {
			finishactives.SetActive(true);
			finishactives2.SetActive(true);
			finishkapa.SetActive(false);
		}
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		if ((bool)btti) {
			GUI.BeginGroup(new Rect((Screen.width / 2 - 150), (Screen.height / 2 - 50), (Screen.width / 1 / 1), (Screen.height / 1 / 1)));
			GUI.Box(new Rect((Screen.width / 15), (Screen.height / 600), (Screen.width / 5 / 1), (Screen.width / 8 / 1)), "You Lost&Try Again", s1);
			if (GUI.Button(new Rect((Screen.width / 11), 30, (Screen.width / 16 / 1), (Screen.width / 16 / 1)), ExitTexture, s2)) {
				Application.LoadLevel("menus");
				Time.timeScale = 1;
			}
			if (GUI.Button(new Rect((Screen.width / 6), 30, (Screen.width / 16 / 1), (Screen.width / 16 / 1)), RestartTexture, s2)) {
				Application.LoadLevel(Application.loadedLevel);
				Time.timeScale = 1;
			}
			GUI.EndGroup();
		}
	}

	public racegameover() : base()
	{
	}

	public bool btti;
	public GUIStyle s1;
	public GUIStyle s2;
	public GUIStyle s3;
	public AudioClip CrashSes;
	public Texture2D ExitTexture;
	public Texture2D RestartTexture;
	public GameObject finishses;
	public GameObject finishactives;
	public GameObject finishactives2;
	public GameObject finishkapa;
	public GameObject music;
	public GameObject loser;
	public GameObject kapa1;
	public GameObject kapa2;
	public GameObject cam1;
	public GameObject cam2;
}
