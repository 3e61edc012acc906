/*
 * Draws a full-screen texture on every GUI pass with an alpha that moves by fadeDir * fadeSpeed
 * per second and is clamped to 0..1. Start makes it opaque and fades it toward transparent, and
 * fadeOut reverses the direction.
 */
using System;
using UnityEngine;

[Serializable]
public class fade : MonoBehaviour
{
    public fade()
    {
        fadeSpeed = 0.3f;
        drawDepth = -1000;
        alpha = 1f;
        fadeDir = -1;
    }

    public virtual void OnGUI()
    {
        // At the default speed of 0.3, a full fade from 1 to 0 takes about 3.3 seconds.
        alpha += fadeDir * fadeSpeed * Time.deltaTime;
        alpha = Mathf.Clamp01(alpha);
        Color color = GUI.color;
        color.a = alpha;
        GUI.color = color;
        GUI.depth = drawDepth;
        GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), fadeOutTexture);
    }

    public virtual void fadeIn()
    {
        fadeDir = -1;
    }

    public virtual void fadeOut()
    {
        fadeDir = 1;
    }

    public virtual void Start()
    {
        alpha = 1f;
        fadeIn();
    }

    public Texture2D fadeOutTexture;

    public float fadeSpeed;

    public int drawDepth;

    private float alpha;

    private int fadeDir;
}
