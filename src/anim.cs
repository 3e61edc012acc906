/*
 * Plays the assigned Animation's default clip once at start.
 */
using UnityEngine;

[System.Serializable]
public class anim : MonoBehaviour
{
	public Animation anim1;

	public  anim()
	{
	}

    public  void Start()
	{
		anim1.Play();
	}

    public  void Update()
	{
	}

    public  void Main()
	{
	}
}
