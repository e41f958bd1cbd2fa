using UnityEngine;

public class SmoothFollow : MonoBehaviour
{
	public Transform target;
	public float distance = 10.0f;
	public float height = 5.0f;
	public float heightDamping = 2.0f;
	public float rotationDamping = 3.0f;
	
	[AddComponentMenu("Camera-Control/Smooth Follow")]
	void LateUpdate()
	{
		if (!target)
			return;
		
		
		float lastWantedRotationAngle = target.eulerAngles.y;
		float currentHeight = target.position.y + height;
		
		
		float lastCurrentRotationAngle = transform.eulerAngles.y;
		float lastCurrentHeight = transform.position.y;
		
		
		// Damping scales with frame time, so a rotationDamping of 3 at 60 fps closes 5% of the
		// remaining angle per frame.
		lastCurrentRotationAngle = Mathf.LerpAngle(lastCurrentRotationAngle, lastWantedRotationAngle, rotationDamping * Time.deltaTime);
		
		
		lastCurrentHeight = Mathf.Lerp(lastCurrentHeight, currentHeight, heightDamping * Time.deltaTime);
		
		
		Quaternion currentRotation = Quaternion.Euler(0, lastCurrentRotationAngle, 0);
		
		// Placement behind the target uses only the damped yaw, ignores pitch and roll, and the
		// height is replaced next.
		transform.position = target.position;
		transform.position -= currentRotation * Vector3.forward * distance;
		
		
		transform.position = new Vector3(transform.position.x, lastCurrentHeight, transform.position.z);
		
		
		transform.LookAt(target);
	}
}
