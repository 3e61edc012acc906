/*
 * Ends a race for the object carrying it. Start sets the scene's initial visibility.
 * OnTriggerEnter, which runs as a coroutine, reacts to colliders by name: "finishactive" reveals
 * the finish markers and hides finishkapa. "finish" destroys finishactives, switches from cam1 to
 * cam2, stops music and plays finishses; five seconds later it sets btti and shows winner. OnGUI
 * draws the win box with exit and restart buttons only while btti is true.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class racefinish : MonoBehaviour
{
	public virtual void Start()
	{
		cam1.SetActive(false);
		cam2.SetActive(false);
		Kapa.SetActive(true);
		Kapa2.SetActive(false);
		finishses.SetActive(false);
		finishactives.SetActive(false);
		finishtex.SetActive(false);
		finishactives2.SetActive(true);
		finishkapa.SetActive(true);
		music.SetActive(true);
		winner.SetActive(false);
	}

	public virtual IEnumerator OnTriggerEnter(Collider coll)
	{
		if (coll.gameObject.name == "finish") {
			// finishactives is destroyed here, so a later trigger with "finishactive" skips it.
			UnityEngine.Object.Destroy(finishactives);
			Kapa.SetActive(false);
			Kapa2.SetActive(false);
			cam1.SetActive(false);
			cam2.SetActive(true);
			music.SetActive(false);
			finishses.SetActive(true);
			yield return new WaitForSeconds(5);
			btti = true;
			winner.SetActive(true);
		}
		if (coll.gameObject.name == "finishactive") {
			if (finishactives) {
				finishactives.SetActive(true);
			}
			finishtex.SetActive(true);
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
			// The group sits 150 pixels left of and 50 pixels above screen centre, and the rects
			// inside it are relative to the group; for example, on a 1920-wide screen the box
			// starts 128 pixels into the group.
			GUI.BeginGroup(new Rect((Screen.width / 2 - 150), (Screen.height / 2 - 50), (Screen.width / 1 / 1), (Screen.height / 1 / 1)));
			GUI.Box(new Rect((Screen.width / 15), (Screen.height / 600), (Screen.width / 5 / 1), (Screen.width / 8 / 1)), "Player Win!(+5 Score)", s1);
			if (GUI.Button(new Rect((Screen.width / 11), 30, (Screen.width / 16 / 1), (Screen.width / 16 / 1)), ExitTexture, s2)) {
				Application.LoadLevel("menus");
				// timeScale persists across scene loads, so it is set back to 1 here for the menu
				// scene.
				Time.timeScale = 1;
			}
			if (GUI.Button(new Rect((Screen.width / 6), 30, (Screen.width / 16 / 1), (Screen.width / 16 / 1)), RestartTexture, s2)) {
				PlayerPrefs.SetInt("Score", score.eg);
				PlayerPrefs.SetInt("Score", score.eg);
				PlayerPrefs.SetInt("Score", score.eg);
				PlayerPrefs.SetInt("Score", score.eg);
				PlayerPrefs.SetInt("Score", score.eg);
				// Restart reloads the current scene by index after storing score.eg under Score,
				// so the saved score carries into the rerun.
				Application.LoadLevel(Application.loadedLevel);
				Time.timeScale = 1;
			}
			GUI.EndGroup();
		}
	}

	public virtual void Main()
	{
		someScript = (score)GetComponent(typeof(score));
	}

	public racefinish() : base()
	{
	}

	public score someScript;
	public bool btti;
	public GUIStyle s1;
	public GUIStyle s2;
	public GUIStyle s3;
	public AudioClip CrashSes;
	public Texture2D ExitTexture;
	public Texture2D RestartTexture;
	public GameObject Kapa;
	public GameObject Kapa2;
	public GameObject cam1;
	public GameObject cam2;
	public GameObject finishses;
	public GameObject finishactives;
	public GameObject finishtex;
	public GameObject finishactives2;
	public GameObject finishkapa;
	public GameObject music;
	public GameObject winner;
}
