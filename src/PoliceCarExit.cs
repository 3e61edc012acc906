using UnityEngine;

[System.Serializable]
public class PoliceCarExit : MonoBehaviour {

    public GameObject insan;
	public GameObject CarCam;
	public GameObject CarTex;
    public GameObject CarDriver;
    public Transform spawn;
    public Transform insanatransform;
    public GameObject Playercar;

    public void Start ()
	{
		(Playercar.GetComponent("RCC_CarControllerV3") as MonoBehaviour).enabled = false;
	}
	
	public void Update () {
		
	}

    public void indi()
    {
        (Playercar.GetComponent("RCC_CarControllerV3") as MonoBehaviour).enabled = false;
        // Locks position along Z so the car body cannot slide along that axis while nobody drives
        // it.
        GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionZ;
        insan.SetActive(true);
        CarCam.SetActive(false);
        CarTex.SetActive(false);
        CarDriver.SetActive(false);
        insanatransform.position = spawn.position;
        // Quaternion components are not Euler angles; copying spawn.rotation.y and zeroing x and z
        // only levels the figure approximately, and Unity renormalises the result.
        Quaternion donme = insanatransform.rotation;
        donme.x = 0;
        insanatransform.rotation = donme;
        donme = insanatransform.rotation;
        donme.y = spawn.rotation.y;
        insanatransform.rotation = donme;
        donme = insanatransform.rotation;
        donme.z = 0;
        insanatransform.rotation = donme;
    }
}
