/*
 * Keeps the camera behind and above a target after other movement each frame. It eases yaw and
 * height toward the target's, places the camera distance units behind the target along the eased
 * yaw at the eased height, then aims it at the target.
 */
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Camera-Control/Smooth Follow")]
public class CamSmoothFollow : MonoBehaviour
{
	public Transform target;
	public float distance = 10f;
	public float height = 5f;
	public float heightDamping = 2f;
	public float rotationDamping = 3f;

	public  CamSmoothFollow()
	{
		distance = 10f;
		height = 5f;
		heightDamping = 2f;
		rotationDamping = 3f;
	}

    public  void LateUpdate()
	{
		// With no target, the camera stays where it is.
		if (!(bool) target) return;
		float wantedRotationAngle = target.eulerAngles.y;
		float wantedHeight = target.position.y + height;
		float currentRotationAngle = transform.eulerAngles.y;
		float currentHeight = transform.position.y;
		// Damping times frame time is the share of the gap closed per frame. With rotationDamping
		// 3 at 60 fps, that is about 5% of the yaw gap.
		currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
		currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);
		transform.position = target.position;
		// Only yaw is eased, so the target's pitch and roll never change the offset.
		transform.position = transform.position - (currentRotation * Vector3.forward * distance);
		transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z);
		transform.LookAt(target);
	}

    public  void Main()
	{
	}
}
