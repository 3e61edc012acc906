/*
 * Spins two wheels and a revolver model each frame, and gives the weapon to the character on
 * contact.
 */
using UnityEngine;

[System.Serializable]
public class silahanim : MonoBehaviour {

    public GameObject cube;
    public GameObject karakterdekisilah;
    public Transform lastik1;
   public Transform lastik2;
    public Transform colt;
    public GameObject guntex;


    public void Start () {
        guntex.SetActive(false);
        karakterdekisilah.SetActive(false);
    }
	// Update is called once per frame
	public void Update () {
	    lastik1.Rotate(0,0,4f);
        lastik2.Rotate(0,0,4f);
        colt.Rotate(0,2f,0);
	}

    public void OnTriggerEnter(Collider coll)
    {
        // Matches by object name rather than tag, then shows the carried weapon and its UI and
        // destroys cube.
        if (coll.gameObject.name == "Karakter")
        {
            karakterdekisilah.SetActive(true);
            guntex.SetActive(true);
            Destroy(cube);
        }
    
    }
}
