/*
 * Tracks a health value from 0 to 100 for a vehicle. OnTriggerEnter takes 10 for each collider
 * named bullet or Player, and Update turns duman1 or duman2 on according to health. At exactly 0,
 * Update swaps goodcar for damagedcar at arabatransform's pose, destroys patlamaefekt after 3
 * seconds, disables HeliBin on raindanc, resets health to 100 and calls dog.
 */
using System;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class HeliDamages : MonoBehaviour
{
    public int health;

    public GameObject goodcar;

    public GameObject duman1;

    public GameObject duman2;

    public GameObject textures;

    public GameObject damagedcar;

    public Transform arabatransform;

    public GameObject patlamaefekt;

    public GameObject raindanc;

    public Transform spawn;

    public GameObject vehiclecameras;

    public GameObject dead;

    public GameObject deadsophie;

    /// <summary>
    /// Sets the starting health to 100, the top of the range Update keeps.
    /// </summary>
    public HeliDamages() => health = 100;

    public virtual void Start()
    {
        damagedcar.SetActive(false);
        duman1.SetActive(false);
        duman2.SetActive(false);
        dead.SetActive(false);
    }

    public virtual void Update()
    {
        // The checks run in order, so later ones override earlier ones: at 50 only duman1 is on;
        // at 30 the <= 35 check turns duman1 off again and shows duman2; above 75 both end up off.
        if (health >= 100)
        {
            duman1.SetActive(false);
            duman2.SetActive(false);
        }
        int num = 75;
        if (health <= num)
        {
            duman1.SetActive(true);
        }
        int num2 = 35;
        if (health <= num2)
        {
            duman1.SetActive(false);
            duman2.SetActive(true);
        }
        int num3 = 0;
        // Health is clamped only after this test, so a value pushed below zero becomes 0 at the
        // end of one frame and triggers this branch on the next. Hits of 10 starting from 100 land
        // on 0 exactly.
        if (health == num3)
        {
            duman1.SetActive(false);
            duman2.SetActive(false);
            damagedcar.SetActive(true);
            damagedcar.transform.position = arabatransform.position;
            damagedcar.transform.rotation = arabatransform.rotation;
            // Resetting to 100 before the later checks means the > 75 test turns the smoke off in
            // this same frame.
            health = 100;
            goodcar.SetActive(false);
            UnityEngine.Object.Destroy(patlamaefekt, 3f);
            ((HeliBin)raindanc.GetComponent(typeof(HeliBin)))
                .enabled = false;
            dog();
        }
        int num4 = 75;
        if (health > num4)
        {
            duman1.SetActive(false);
            duman2.SetActive(false);
        }
        int num5 = 0;
        if (health < num5)
        {
            health = 0;
        }
        int num6 = 100;
        if (health > num6)
        {
            health = 100;
        }
    }

    public virtual void OnTriggerEnter(Collider coll)
    {
        // Both names are compared exactly and separately, so each matching collider takes 10
        // health.
        if (coll.gameObject.name == "bullet")
        {
            health -= 10;
            Debug.Log("degdi");
        }
        if (coll.gameObject.name == "Player")
        {
            health -= 10;
        }
    }

    public virtual void dog()
    {
        // Acts only while textures is active: hides vehiclecameras, shows dead and moves
        // deadsophie to spawn.
        if (textures.activeSelf)
        {
            vehiclecameras.SetActive(false);
            dead.SetActive(true);
            deadsophie.transform.position = spawn.position;
        }
    }

    public virtual void Main()
    {
    }
}
