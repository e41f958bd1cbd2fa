/*
 * Releases the magnet's hold on click. The first click disables both magnet components on the
 * carmagnet object and turns on gravity for this Rigidbody; the next click only clears the flag.
 */
using UnityEngine;

public class magnetbutton : MonoBehaviour {
	bool isclick;
	public Rigidbody rb;

	public void gravityon ()
	{

	}
	void Start ()
	{
		rb = GetComponent<Rigidbody> ();
	}

	public void btnclick ()
	{
		
		if (!isclick) {
			Debug.Log ("fall Downs click works");
			GameObject.FindGameObjectWithTag ("carmagnet").GetComponent<carmagnetcollsion> ().enabled = false;
			GameObject.FindGameObjectWithTag ("carmagnet").GetComponent<magnetcsharp> ().enabled = false;
			rb.useGravity = true;
			isclick = true;

		} else if (isclick) {
			Debug.Log ("fall den not clik");
			isclick = false;
		}
	}

	void Update ()
	{
		
	}
}
