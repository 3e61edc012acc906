/*
 * Update starts a new yak coroutine every frame. Each one switches c1 on after 0.2 seconds if it
 * is off and switches it off 2 seconds later, so c1's state comes from many overlapping runs.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class randomled : MonoBehaviour
{
	public GameObject c1;

	public  randomled()
	{
	}

    public  void Start()
	{

	}

    public  IEnumerator yak()
	{
        if (c1.activeInHierarchy == false)
        {
            yield return new WaitForSeconds(.2f);
            c1.SetActive(true);
        }
        
        yield return new WaitForSeconds(2f);
        c1.SetActive(false);

    }

    public  void Update()
	{
        StartCoroutine(yak());

    }

    public  void Main()
	{
	}
}
