using UnityEngine;

[System.Serializable]
public class silahs : MonoBehaviour
{
	public Transform Bullet;
	/// <summary>
	/// 0.0714 s between shots gives about 14 bullets per second.
	/// </summary>
	public float fireRate;
	public float timer;
	public Transform spawnPoint;
	public bool shooting = false;

	public  silahs()
	{
		fireRate = .0714f;
	}
    public  void Update()
	{
		bool x = true;
        timer += 1 * Time.deltaTime;
		if ((shooting == x)) 
		{
		
			if(timer > fireRate)
			{
				 
			    Transform bullet1 = (Transform) Instantiate(Bullet, spawnPoint.transform.position, spawnPoint.transform.rotation);
				// Subtracting keeps the leftover time so the rate holds. At most one bullet spawns
				// per frame.
				timer -= fireRate;
			}
		}
		// Idle time counts for one shot at most, so firing starts at once without a backlog.
		else if (timer > fireRate)
		{
			timer = fireRate;
		}
	}

	public  void Main()
	{
	}
}
