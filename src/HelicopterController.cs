using UnityEngine;

/// <summary>
/// Flies the helicopter from the flags that Gamemanager's buttons and joystick set. The engine force
/// lifts it through its Rigidbody; while that body is kinematic
/// the helicopter neither moves nor turns.
/// </summary>
public class HelicopterController : MonoBehaviour {

	private static HelicopterController instance;
	public Rigidbody rb;
	public float _engineForce;
	// How fast the engine force rises or falls per second.
	public float engineForceSpeed = 5f;

	public static HelicopterController Instance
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

	void Update () {
		Gamemanager gm = Gamemanager.Instance;
		if (gm.raceon) {
			_engineForce += engineForceSpeed * Time.deltaTime;
		}
		if (gm.brakeon || gm.liftdown) {
			_engineForce -= engineForceSpeed * Time.deltaTime;
			if (_engineForce < 0) {
				_engineForce = 0;
			}
		}
		rb.AddForce(Vector3.up * _engineForce);
		if (rb.isKinematic) {
			return;
		}

		if (gm.forwardon) {
			transform.position += transform.forward * gm.moveSpeed * Time.deltaTime;
		}
		if (gm.leftsideon) {
			transform.Rotate(Vector3.up, -gm.turnSpeed * Time.deltaTime);
		}
		if (gm.rightsideon) {
			transform.Rotate(Vector3.up, gm.turnSpeed * Time.deltaTime);
		}
		if (gm.lefttilt) {
			transform.position += transform.right * -gm.moveSpeed * Time.deltaTime;
		}
		if (gm.righttilt) {
			transform.position += transform.right * gm.moveSpeed * Time.deltaTime;
		}
	}
}
