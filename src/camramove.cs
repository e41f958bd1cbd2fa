using UnityEngine;

public class camramove : MonoBehaviour {
	public Transform target;
	public float rotationangle;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// rotationangle is in degrees per frame, so the orbit speed depends on the frame rate.
		transform.RotateAround(target.position,Vector3.up,rotationangle);
	
	}
}
