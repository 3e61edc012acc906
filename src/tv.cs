/*
 * Loops the frames textures on this renderer by elapsed time; frames must be non-empty.
 */
using UnityEngine;

[System.Serializable]

public class tv : MonoBehaviour {

	public Texture[] frames;
	public int framesPerSecond = 10;
	public void Update(){
		int index = (int)(Time.time * framesPerSecond) % frames.Length;
		GetComponent<Renderer>().material.mainTexture = frames[index];
	}
}
