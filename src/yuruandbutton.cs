/*
 * Moves and animates the on-foot character from button state. The press and release methods set
 * flags, and Update turns those flags into local-space movement, turns, Animator bools and audio
 * or muzzle objects each frame. Forward moves 6 units per second and back 2. A jump lifts 3 units
 * per second until zipbit clears it after 0.5 seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class yuruandbutton : MonoBehaviour
{
	public bool ileri = false;
	public bool geri = false;
	public bool saga = false;
	public bool sola = false;
	public bool zip = false;
	public bool silah = false;
	public Animator anim;
	public GameObject walkaudio;
	public GameObject walkbackaudio;
    public GameObject gunmuzzle;

   
    public  yuruandbutton()
	{
	}

    public  void Start()
	{
		anim.SetBool("walk", false);
		walkaudio.SetActive(false);
		walkbackaudio.SetActive(false);
	}

    public  void Update()
	{
		bool a = true;
		
        // zip stays true only from jump until zipbit resets it, so a jump rises about 1.5 units.
        if (zip == a)
        {
            transform.Translate(Vector3.up * 3 * Time.deltaTime);
        }
		if (ileri == a)
		{
            walkaudio.SetActive(a);
			// Translate works in local space, so forward follows the character's own heading.
			transform.Translate(Vector3.forward * 6 * Time.deltaTime);
			anim.SetBool("walk", a);
		}
		if (ileri == false)
		{
            walkaudio.SetActive(false);
			transform.Translate(Vector3.forward * 0 * Time.deltaTime);
			anim.SetBool("walk", false);
		}
		if (geri == a)
		{
            walkbackaudio.SetActive(a);
			transform.Translate(Vector3.back * 2 * Time.deltaTime);
			anim.SetBool("walkback", a);
		}
		if (geri == false)
		{
            walkbackaudio.SetActive(false);
			transform.Translate(Vector3.forward * 0 * Time.deltaTime);
			anim.SetBool("walkback", false);
		}
		if (saga == a)
		{
			// Turning is 3 degrees per frame and isn't scaled by frame time, so at 60 fps it is
			// 180 degrees per second.
			transform.Rotate(0f, 3f, 0f);
			{
				// While walking or jumping, the turn animation is skipped but the rotation still
				// applies.
				if ((((ileri == false) && (geri == false)) && (zip == false)))
				{
					anim.SetBool("turnright", a);
				}
			}
		}
		if (saga == false)
		{
			transform.Rotate(0f, 0f, 0f);
			anim.SetBool("turnright", false);
		}
		if (sola == a)
		{
			transform.Rotate(0f, -3f, 0f);
			{
				if ((((ileri == false) && (geri == false)) && (zip == false)))
				{
					anim.SetBool("turnleft", a);
				}
			}
		}
		if (sola == false)
		{
			transform.Rotate(0f, 0f, 0f);
			anim.SetBool("turnleft", false);
			
			
		}
        // The gun pose needs every other flag false. If the gun is held while moving or turning,
        // neither gun block runs, so the gun bool and muzzle keep last frame's values.
        if ((((((silah == a) && (ileri == false)) 
            && (geri == false)) && (zip == false)) && (sola == false)) 
            && (saga == false))
        {
            anim.SetBool("gun", a);
            gunmuzzle.SetActive(a);
        }
        if (silah == false)
        {
            gunmuzzle.SetActive(false);
            anim.SetBool("gun", false);
        }
        

	}

    /// <summary>
    /// Calling jump again within 0.5 seconds starts a second zipbit, and whichever finishes first
    /// clears zip.
    /// </summary>
    public  void jump()
	{
		bool a = true;
        anim.SetBool("jump", a);
        zip = a;
        StartCoroutine(zipbit());
      
	}

    public  IEnumerator zipbit()
	{
		bool a = false;
        yield return new WaitForSeconds(.5f);
		transform.Translate(Vector3.up * 0 * Time.deltaTime);
		anim.SetBool("jump", a);
        zip = a;
        
	}

    /// <summary>
    /// Each bas method sets its flag true and the matching birak method sets it false. Nothing
    /// moves until Update reads the flag.
    /// </summary>
    public  void ileribas()
	{
		bool a = true;
		ileri = a;
	}

    public  void ileribirak()
	{
		bool a = false;
		ileri = a;
	}

    public  void geribas()
	{
		bool a = true;
		geri = a;
	}

    public  void geribirak()
	{
		bool a = false;
		geri = a;
	}

    public  void sagabas()
	{
		bool a = true;
		saga = a;
	}

    public  void sagabirak()
	{
		bool a = false;
		saga = a;
	}

    public  void solabas()
	{
		bool a = true;
		sola = a;
	}

    public  void solabirak()
	{
		bool a = false;
		sola = a;
	}

    public  void gunbas()
	{
		bool a = true;
		silah = a;
	}

    public  void gunbirak()
	{
		bool a = false;
		silah = a;
	}

    public  void Main()
	{
	}
}
