/*
 * When a collider named Player enters, sets PlayerPrefs SavedLevel4 to 1, then calls score.Paraver
 * and saves score.eg as Score.
 */
using System;
using UnityEngine;

[Serializable]
public class Level4_Unlocker : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider finish)
	{
		score addScript = null;
		addScript = (score)GetComponent(typeof(score));
		if (finish.gameObject.name == "Player") {
			PlayerPrefs.SetInt("SavedLevel4", 1);
			score.Paraver();
			PlayerPrefs.SetInt("Score", score.eg);
		}
	}

	public Level4_Unlocker() : base()
	{
	}
}
