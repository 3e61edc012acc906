using UnityEngine;

[System.Serializable]
public class stopeffect : MonoBehaviour {
	
	public Light stop;
	public GameObject stope;


	// Use this for initialization
	public void Start () {
		
	}

	// Update is called once per frame
	public void Update ()
	{

	// At exactly 0.59 both checks match and the second wins, so the effect is off.
	if (stop.intensity >= 0.59f)
			stope.SetActive (true);

	if (stop.intensity <= 0.59f)
		stope.SetActive (false);

	}
}
