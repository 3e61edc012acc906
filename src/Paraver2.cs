/*
 * This works like Paraver but calls score.Paraver ten times before writing score.eg to PlayerPrefs
 * "Score" and destroying its own game object.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class Paraver2 : MonoBehaviour
{
	public score someScript;

	public virtual void Start()
	{
		score.Paraver();
		score.Paraver();
		score.Paraver();
		score.Paraver();
		score.Paraver();
		score.Paraver();
		score.Paraver();
		score.Paraver();
		score.Paraver();
		score.Paraver();
		// score.eg is read only after all ten calls have returned.
		PlayerPrefs.SetInt("Score", score.eg);
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
		someScript = (score)GetComponent(typeof(score));
	}
}
