/*
 * Tracks an AI car's health and swaps its visuals as it falls. Trigger hits from objects named
 * "bullet" or "Player" cost 5 each, and every collision contact costs 10. Update then shows a
 * smoke object by health threshold, and at zero it replaces the intact car with the wreck.
 */
using UnityEngine;

[System.Serializable]
public class AIDamage : MonoBehaviour
{
	public int health;
	public GameObject goodcar;
	public GameObject duman1;
	public GameObject duman2;
	public GameObject damagedcar;
	public Transform arabatransform;
	public GameObject patlamaefekt;
	public Collision CarCollision;

	public  AIDamage()
	{
		health = 100;
	}

    public  void Start()
	{
		damagedcar.SetActive(false);
		duman1.SetActive(false);
		duman2.SetActive(false);
	}
	public  void Update()
	{
		int a = 100;
		if ((health >= 100))
		{
			duman1.SetActive(false);
			duman2.SetActive(false);
		}
		if ((health <= 75))
		{
			duman1.SetActive(true);
		}
		if ((health <= 35))
		{
			duman1.SetActive(false);
			duman2.SetActive(true);
		}
		// Only an exact 0 matches. If a 10-point contact takes health from 5 to -5, it is clamped
		// to 0 at the end of this frame and the wreck swap runs on the next.
		if ((health == 0))
		{
			duman1.SetActive(false);
			duman2.SetActive(false);
			damagedcar.SetActive(true);
			damagedcar.transform.position = arabatransform.position;
			damagedcar.transform.rotation = arabatransform.rotation;
			goodcar.SetActive(false);
			Destroy(patlamaefekt, 3);
			// Resetting to 100 stops the swap from repeating every frame, and the check just below
			// then hides both smoke objects.
			health = a;
		}
		if ((health > 75))
		{
			duman1.SetActive(false);
			duman2.SetActive(false);
		}
		if ((health < 0))
		{
			health = 0;
		}
		if ((health > 100))
		{
			health = 100;
		}
	}

    public  void OnTriggerEnter(Collider coll)
	{
		int a = 5;
        
		if(coll.gameObject.name == "bullet")
        {
            health -= a;
            
        }
        if(coll.gameObject.name == "Player")
        {
            health -= a;
            
        }
    }

    public  void OnCollisionEnter(Collision collision)
	{
		int a = 10;
		// Each contact point costs 10, so a collision with 3 contacts takes 30.
		if ((collision.transform != transform) && (collision.contacts.Length != 0))
		{
			for (int i = 0;(i < collision.contacts.Length);++i)
			{
				health -= a;
			}
		}
	}

    public  void Main()
	{
	}
}
