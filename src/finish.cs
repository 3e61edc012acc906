/*
 * Ends a level when this object's trigger touches an object named "finish". It hides Kapa and
 * Kapa2, shows finishses and sets btti so that OnGUI draws a "Finish" panel, then freezes time one
 * second later. The exit button loads "menus" and the next button loads the following build index.
 * Both buttons set timeScale back to 1, because timeScale is global and would stay 0 in the new
 * scene.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class finish : MonoBehaviour
{
    public virtual void Start()
    {
        Kapa.SetActive(true);
        Kapa2.SetActive(true);
        finishses.SetActive(false);
    }

    /// <summary>
    /// Unity runs a trigger handler that returns IEnumerator as a coroutine, which lets it wait
    /// before freezing.
    /// </summary>
    public virtual IEnumerator OnTriggerEnter(Collider coll)
    {
        bool flag = coll.gameObject.name == "finish";
        if (flag)
        {
            Kapa.SetActive(false);
            Kapa2.SetActive(false);
            btti = true;
            finishses.SetActive(true);
            // WaitForSeconds counts scaled time, so the panel shows for one second while the game
            // still moves.
            yield return new WaitForSeconds(1f);
            Time.timeScale = 0f;
        }
        yield break;
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        bool flag = btti;
        if (flag)
        {
            // Child rects are measured from this group's origin and use integer division. On a
            // 1920x1080 screen the group starts at (810, 490), the box is 384x240 at x 128, and
            // both buttons are 120 square at x 174 and x 320.
            GUI.BeginGroup(new Rect((float)(Screen.width / 2 - 150), (float)(Screen.height / 2 - 50), (float)(Screen.width / 1 / 1), (float)(Screen.height / 1 / 1)));
            GUI.Box(new Rect((float)(Screen.width / 15), (float)(Screen.height / 600), (float)(Screen.width / 5 / 1), (float)(Screen.width / 8 / 1)), "Finish", s1);
            bool flag2 = GUI.Button(new Rect((float)(Screen.width / 11), 30f, (float)(Screen.width / 16 / 1), (float)(Screen.width / 16 / 1)), ExitTexture, s2);
            if (flag2)
            {
                Application.LoadLevel("menus");
                Time.timeScale = 1f;
            }
            bool flag3 = GUI.Button(new Rect((float)(Screen.width / 6), 30f, (float)(Screen.width / 16 / 1), (float)(Screen.width / 16 / 1)), NextTexture, s2);
            if (flag3)
            {
                Application.LoadLevel(Application.loadedLevel + 1);
                Time.timeScale = 1f;
            }
            GUI.EndGroup();
        }
    }

    public bool btti;

    public GUIStyle s1;

    public GUIStyle s2;

    public GUIStyle s3;

    public AudioClip CrashSes;

    public Texture2D ExitTexture;

    public Texture2D NextTexture;

    public GameObject Kapa;

    public GameObject Kapa2;

    public GameObject finishses;
}
