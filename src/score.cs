/*
 * Keeps a static counter under the "Score" key. Start loads it, Update saves and shows it every
 * frame, Paraver and Paragel add or remove one, and OnDestroy adds one before saving.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class score : MonoBehaviour
{
    public virtual void OnDestroy()
    {
        Paraver();
        PlayerPrefs.SetInt("Score", eg);
    }

    public virtual void Start()
    {
        eg = PlayerPrefs.GetInt("Score", eg);
    }

    public virtual void Update()
    {
        PlayerPrefs.SetInt("Score", eg);
        scoretx.text = "Score:" + eg.ToString("F0");
        // The cap comes after the display, so 1000 can show for one frame.
        if (eg > 999)
        {
            eg = 999;
        }
    }

    public static void Paraver()
    {
        eg++;
    }

    public static void Paragel()
    {
        eg--;
    }

    [NonSerialized]
    public static int eg;

    public Text scoretx;
}
