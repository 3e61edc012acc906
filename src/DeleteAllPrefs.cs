/*
 * Clears all saved PlayerPrefs data as soon as this component's Start runs.
 */
using System;
using UnityEngine;

[Serializable]
public class DeleteAllPrefs : MonoBehaviour
{
	public virtual void Start()
	{
		PlayerPrefs.DeleteAll();
	}

	public DeleteAllPrefs() : base()
	{
		Attention = string.Empty;
	}

	public string Attention;
}
