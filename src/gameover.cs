/*
 * Shows a "Game Over" panel when this object's trigger touches an object named "gameover". It
 * hides Kapa and Kapa2, shows finishses and freezes time at once. While GaMeover is set, OnGUI
 * draws a restart button that reloads the current build index and an exit button that loads
 * "menus", and each button resets timeScale to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class gameover : MonoBehaviour
{
    public virtual void Start()
    {
        finishses.SetActive(false);
    }

    public virtual void OnTriggerEnter(Collider coll)
    {
        bool flag = coll.gameObject.name == "gameover";
        if (flag)
        {
            Kapa.SetActive(false);
            Kapa2.SetActive(false);
            GaMeover = true;
            finishses.SetActive(true);
            // OnGUI still runs when timeScale is 0, so the panel's buttons keep working after the
            // freeze.
            Time.timeScale = 0f;
        }
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        bool gaMeover = GaMeover;
        if (gaMeover)
        {
            // The layout matches the finish panel, with the restart button at width/6 and the exit
            // button at width/11 inside the group.
            GUI.BeginGroup(new Rect((float)(Screen.width / 2 - 150), (float)(Screen.height / 2 - 50), (float)(Screen.width / 1 / 1), (float)(Screen.height / 1 / 1)));
            GUI.Box(new Rect((float)(Screen.width / 15), (float)(Screen.height / 600), (float)(Screen.width / 5 / 1), (float)(Screen.width / 8 / 1)), "Game Over", s1);
            bool flag = GUI.Button(new Rect((float)(Screen.width / 6), 30f, (float)(Screen.width / 16 / 1), (float)(Screen.width / 16 / 1)), RestartTexture, s2);
            if (flag)
            {
                Application.LoadLevel(Application.loadedLevel);
                Time.timeScale = 1f;
            }
            bool flag2 = GUI.Button(new Rect((float)(Screen.width / 11), 30f, (float)(Screen.width / 16 / 1), (float)(Screen.width / 16 / 1)), ExitTexture, s2);
            if (flag2)
            {
                Application.LoadLevel("menus");
                Time.timeScale = 1f;
            }
            GUI.EndGroup();
        }
    }

    public bool GaMeover;

    public GUIStyle s1;

    public GUIStyle s2;

    public Texture2D RestartTexture;

    public Texture2D ExitTexture;

    public GameObject Kapa;

    public GameObject Kapa2;

    public GameObject finishses;
}
