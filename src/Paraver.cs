/*
 * On start, calls the static score.Paraver five times, saves score.eg under the PlayerPrefs key
 * "Score", then destroys its own game object.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class Paraver : MonoBehaviour
{
	public score someScript;

	public virtual void Start()
	{
		score.Paraver();
		score.Paraver();
		score.Paraver();
		score.Paraver();
		score.Paraver();
		// score.eg is read only after all five calls have returned.
		PlayerPrefs.SetInt("Score", score.eg);
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
		// GetComponent gives null if this object has no score component.
		someScript = (score)GetComponent(typeof(score));
	}
}
