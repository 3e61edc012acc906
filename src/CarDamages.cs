/*
 * Tracks the player's car health and swaps visuals as AIDamage does. Here bullets cost 10,
 * "Player" triggers cost 5 and each collision contact costs 5. When health reaches zero, it also
 * calls dog before health resets to 100, in the same frame as the wreck swap.
 */
using UnityEngine;

[System.Serializable]
public class CarDamages : MonoBehaviour
{
	public int health;

	public GameObject goodcar;
	public GameObject duman1;
	public GameObject duman2;
	public GameObject textures;
    public GameObject damagedcar;
	public Transform arabatransform;
    public GameObject patlamaefekt;
    public Transform spawn;
    public GameObject vehiclecameras;
    public GameObject dead;
    public GameObject deadsophie;

	public Collision CarCollision;


	public  CarDamages()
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
		// Between 36 and 75 only the first smoke object is on. At 35 or below, the next check
		// switches the second on in its place.
		if ((health <= 75))
		{
			duman1.SetActive(true);
		}
		if ((health <= 35))
		{
			duman1.SetActive(false);
			duman2.SetActive(true);
		}
		// Only an exact 0 matches. Health below zero is clamped at the end of this frame and
		// caught on the next: 3 minus one 5-point contact gives -2, then 0, then the swap.
		if ((health == 0))
		{
			duman1.SetActive(false);
			duman2.SetActive(false);
            damagedcar.SetActive(true);
			damagedcar.transform.position = arabatransform.position;
			damagedcar.transform.rotation = arabatransform.rotation;
            goodcar.SetActive(false);
            Destroy(patlamaefekt, 3);
            dog();
            
            health = a;

        }
        if (health > 75)
        {
            duman1.SetActive(false);
            duman2.SetActive(false);
        }
        if ((health < 0))
        {
            health = 0;
        }
        if(health > 100)
        {
            health = 100;
        }
    }

    public  void OnTriggerEnter(Collider coll)
	{
        int a = 5;
		if(coll.gameObject.name == "bullet")
        {
            // A bullet costs a fixed 10, not the 5 held in a.
            health -= 10;
            Debug.Log("degdi");
        }

        if (coll.gameObject.name == "Player")
        {
            health -= a;

        }
    }

    public  void OnCollisionEnter(Collision collision)
	{
		int a = 5;
		// A collision with 4 contacts takes 20.
		if ((collision.transform != transform) && (collision.contacts.Length != 0))
		{
			for (int i = 0;(i < collision.contacts.Length);++i)
			{
				health -= a;
			}
		}
	}
    /// <summary>
    /// The steps here run only while the textures object is active. Otherwise the wreck swap in
    /// Update is all that happens.
    /// </summary>
    public void dog()
    {
        if (textures.activeSelf)
        {
            vehiclecameras.SetActive(false);
            dead.SetActive(true);
            deadsophie.transform.position = spawn.position;
        }
    }

    public  void Main()
	{
	}
}
