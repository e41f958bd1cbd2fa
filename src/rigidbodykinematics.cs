/*
 * Gives scripts one shared handle, through the static Instance, to switch this object's Rigidbody
 * between kinematic and physics-driven, or to turn gravity on and off.
 */
using UnityEngine;

public class rigidbodykinematics : MonoBehaviour {

	private static rigidbodykinematics instance;
	public Rigidbody rb;
	public float timerrigid;

	public static rigidbodykinematics Instance
	{
		
		get { return instance; }
		
	}
	
	void Awake()
	{
		instance = this;
	}

	void Start () {
	
		rb = GetComponent<Rigidbody>();

	}

	/// <summary>
	/// triggerrescue calls this on entering the rescue zone and the off method when the rescued man
	/// arrives.
	/// </summary>
	public void onKinematichelion()
	{
		rb.isKinematic = true;
	}

	public void onKinematichelioff()
	{
		rb.isKinematic = false;
	}

	public void onKinematichelioncar()
	{
		rb.useGravity = true;
	}

	public void onKinematichelioffcar()
	{
		rb.useGravity = false;
	}

	void Update () {
	
	}
}
