using UnityEngine;

[System.Serializable]
public class Restart : MonoBehaviour {

    // Use this for initialization
    public void Start () {
	}
	
	// Update is called once per frame
	public void Update () {
		
	}

    public void ResetAt()
    {
		// Reloads the current scene, so every object returns to its scene state.
		Application.LoadLevel(Application.loadedLevel);
    }
}
