/*
 * Only an object named exactly "Player" entering the trigger sets SavedLevel1 to 1, calls
 * score.Paraver, then saves score.eg as Score.
 */
using UnityEngine;

[System.Serializable]
public class Level1_Unlocker : MonoBehaviour {

	public virtual void OnTriggerEnter ( Collider finish  ) {
		var scoreComponent  =   GetComponent (typeof(score)) as score;
		if(( finish  as Collider).gameObject.name == "Player"){
			PlayerPrefs.SetInt("SavedLevel1", 1);
			score.Paraver();
			PlayerPrefs.SetInt("Score", score.eg);
		}
	}

}
