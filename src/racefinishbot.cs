/*
 * Runs the losing sequence when the object carrying it enters colliders by name. "finishactive"
 * reveals the finish markers and hides finishkapa. "finish" switches to cam2, hides Kapa and
 * Kapa2, disables the CarManager on Player, stops music and plays finishses; after five seconds it
 * sets GaMeover and shows loser. While GaMeover is true, OnGUI draws the "Bot Winner" box with
 * restart and exit buttons.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class racefinishbot : MonoBehaviour
{
	public virtual void Start()
	{
		finishses.SetActive(false);
		loser.SetActive(false);
		finishactives.SetActive(false);
		finishactives2.SetActive(false);
		finishkapa.SetActive(true);
	}

	public virtual IEnumerator OnTriggerEnter(Collider coll)
	{
		if (coll.gameObject.name == "finish") {
			cam1.SetActive(false);
			cam2.SetActive(true);
			Kapa.SetActive(false);
			Kapa2.SetActive(false);
			((CarManager)Player.GetComponent(typeof(CarManager))).enabled = false;
			music.SetActive(false);
			finishses.SetActive(true);
			yield return new WaitForSeconds(5);
			GaMeover = true;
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
		if ((bool)GaMeover) {
			GUI.BeginGroup(new Rect((Screen.width / 2 - 150), (Screen.height / 2 - 50), (Screen.width / 1 / 1), (Screen.height / 1 / 1)));
			GUI.Box(new Rect((Screen.width / 15), (Screen.height / 600), (Screen.width / 5 / 1), (Screen.width / 8 / 1)), "Bot Winner, Player Loser", s1);
			if (GUI.Button(new Rect((Screen.width / 6), 30, (Screen.width / 16 / 1), (Screen.width / 16 / 1)), RestartTexture, s2)) {
				// Restart reloads the active scene by index and resets timeScale, which otherwise
				// persists across scene loads.
				Application.LoadLevel(Application.loadedLevel);
				Time.timeScale = 1;
			}
			if (GUI.Button(new Rect((Screen.width / 11), 30, (Screen.width / 16 / 1), (Screen.width / 16 / 1)), ExitTexture, s2)) {
				Application.LoadLevel("menus");
				Time.timeScale = 1;
			}
			GUI.EndGroup();
		}
	}

	public racefinishbot() : base()
	{
	}

	public bool GaMeover;
	public GUIStyle s1;
	public GUIStyle s2;
	public Texture2D RestartTexture;
	public Texture2D ExitTexture;
	public GameObject Kapa;
	public GameObject Kapa2;
	public GameObject loser;
	public GameObject music;
	public GameObject finishses;
	public GameObject cam1;
	public GameObject cam2;
	public GameObject Player;
	public GameObject finishactives;
	public GameObject finishactives2;
	public GameObject finishkapa;
}
