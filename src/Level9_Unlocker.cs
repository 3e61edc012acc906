/*
 * When an object named exactly "Player" enters this trigger, sets "SavedLevel9" to 1 in
 * PlayerPrefs and saves the static score.eg as "Score".
 */
using System;
using UnityEngine;

[Serializable]
public class Level9_Unlocker : MonoBehaviour
{
    public Level9_Unlocker()
    {
    }

    public virtual void OnTriggerEnter(Collider finish)
    {
        score x = null;
        x = (score)GetComponent(typeof(score));
        if (finish.gameObject.name == "Player")
        {
            PlayerPrefs.SetInt("SavedLevel9", 1);
            // Runs before the save, so "Score" stores eg as it stands after Paraver.
            score.Paraver();
            PlayerPrefs.SetInt("Score", score.eg);
        }
    }

    public virtual void Main()
    {
    }
}
