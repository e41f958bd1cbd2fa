using UnityEngine;

public class magnetcsharp : MonoBehaviour
{
	public GameObject magnet;
	public float forceFactor;
	public Rigidbody rb;

	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{
		rb.AddForce ((magnet.transform.position - transform.position) * forceFactor * Time.smoothDeltaTime);

	}
}
