using UnityEngine;

/// <summary>
/// On the man waiting for rescue: while enabled he turns to the helicopter's rope, and once the
/// helicopter has reached him (manhitbool) he moves to it.
/// </summary>
public class lookat : MonoBehaviour {

	private static lookat instance;
	public bool manhitbool;
	public float speed = 2f;

	public static lookat Instance
	{
		get { return instance; }
	}

	void Awake()
	{
		instance = this;
	}

	void Update () {
		Transform rope = Gamemanager.Instance.ropeheligo.transform;
		transform.LookAt(rope);
		if (manhitbool) {
			transform.position = Vector3.MoveTowards(transform.position, rope.position, speed * Time.deltaTime);
		}
	}
}
