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
    }

    public virtual IEnumerator ledler2()
    {
        yield return new WaitForSeconds(0.4f);
        led1.SetActive(true);
        ledler = false;
    }

    /// <summary>
    /// A new coroutine starts every frame, not once per flip, so many overlapping waits finish and
    /// toggle the LED repeatedly.
    /// </summary>
    public virtual void Update()
    {
        bool a = true;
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
}
