/*
 * Drives the character from the keyboard. W walks forward at 6 units per second and S back at 4,
 * each setting its Animator bool while held. A and D turn the character.
 */
using UnityEngine;

[System.Serializable]
public class yurupc : MonoBehaviour
{
	public Animator anim;

	public  yurupc()
	{
	}

    public  void Start()
	{
	}

    public  void Update()
	{
		if (Input.GetKey(KeyCode.W))
		{
			anim.SetBool("walk", true);
			transform.Translate(Vector3.forward * 6 * Time.deltaTime);
		}
		else
		{
			anim.SetBool("walk", false);
		}
		if (Input.GetKey(KeyCode.S))
		{
			anim.SetBool("walkback", true);
			transform.Translate(Vector3.forward * (-4) * Time.deltaTime);
		}
		else
		{
			anim.SetBool("walkback", false);
		}
		if (Input.GetKey(KeyCode.A))
		{
			// Turns are 2 degrees per frame and aren't scaled by frame time, so at 60 fps they run
			// at 120 degrees per second.
			transform.Rotate(0f, -2f, 0f);
		}
		if (Input.GetKey(KeyCode.D))
		{
			transform.Rotate(0f, 2f, 0f);
		}
	}

    public  void Main()
	{
	}
}
