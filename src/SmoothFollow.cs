using UnityEngine;

// This camera smoothes out rotation around the y-axis and height.
// Horizontal Distance to the target is always fixed.

// There are many different ways to smooth the rotation but doing it this way gives you a lot of control over how the camera behaves.

[System.Serializable]
[AddComponentMenu("Camera-Control/Smooth Follow")]

public class SmoothFollow : MonoBehaviour {
		
	public Transform target;
	public float distance = 10.0F;
	// the height we want the camera to be above the target
	public float height = 5.0F;
        // How much we dampen the height when following:
	public float heightDamping = 2.0F;
        /// <summary>
        /// Used as rotationDamping * Time.deltaTime: 3 at 60 fps closes 5% of the remaining yaw gap
        /// each frame.
        /// </summary>
        public float rotationDamping = 3.0F;
        
	/// <summary>
	/// LateUpdate runs after every Update, so the target has already moved this frame.
	/// </summary>
	public virtual void  LateUpdate () {
		// Early out if we don't have a target
		if (!target)
			return;
		
		// Calculate the current rotation angles
        float wantedRotationAngle = target.eulerAngles.y;
        // With height 5 and the target at y 20, the camera aims for y 25.
        float wantedHeight = target.position.y + height;
		
        float currentRotationAngle = transform.eulerAngles.y;
        float currentHeight = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
		
		// Damp the height
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);

		// Convert the angle into a rotation
        Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);
        
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target.position;
		// Only yaw is used, so the camera stays behind the target horizontally whatever its pitch
		// or roll.
		transform.position -= currentRotation * Vector3.forward * distance;
		
		// Set the height of the camera
		Vector3 position = transform.position;
		// This replaces the y from the step above with the damped height.
		position.y = currentHeight;
		transform.position = position;
		
		// Always look at the target
		transform.LookAt (target);
	}
}
