using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class sinyal : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual IEnumerator ledler1()
    {
        yield return new WaitForSeconds(0.4f);
        led1.SetActive(false);
        ledler = true;
        waiting = false;
    }

    public virtual IEnumerator ledler2()
    {
        yield return new WaitForSeconds(0.4f);
        led1.SetActive(true);
        ledler = false;
        waiting = false;
    }

    /// <summary>
    /// Starts one coroutine per flip and none while it waits.
    /// </summary>
    public virtual void Update()
    {
        bool a = true;
        if (waiting)
        {
            return;
        }
        waiting = a;
        if (!ledler)
        {
            StartCoroutine(ledler1());
        }
        else if (ledler == a)
        {
            StartCoroutine(ledler2());
        }
    }

    public GameObject led1;

   
    /// <summary>
    /// False starts the off phase, true starts the on phase. Each coroutine flips it after its 0.4
    /// s wait.
    /// </summary>
    public bool ledler;

    /// <summary>
    /// True while a flip's coroutine waits. Turning the object off stops that coroutine, so turning
    /// it on again clears this.
    /// </summary>
    private bool waiting;

    public virtual void OnEnable()
    {
        waiting = false;
    }
}
