/*
 * Forwards particle collisions on this object to the particlesrate singleton, adding deltaTime per
 * callback so both sources drive the same emission countdown.
 */
using UnityEngine;

public class particletrigger : MonoBehaviour {
	private static particletrigger instance;
	public float timerfirecollsion;
	public AudioClip fireoffsound;
	
	public static particletrigger Instance {
		get {
			return instance;
		}
	}
	
	void Awake ()
	{
		instance= this;
	}
	
	void OnParticleCollision(GameObject other){
		Debug.Log ("PArticles trigers");

		particlesrate.Instance.timertest += Time.deltaTime;

	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}
}
