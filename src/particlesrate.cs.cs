/*
 * Throttles this particle system's emission as particle hits build up in timertest, from its own
 * collisions or from particletrigger's. Past 0.6 it stops emitting, plays the level-complete sound
 * once and marks the level half complete.
 */
using UnityEngine;

public class particlesrate : MonoBehaviour {
	private static particlesrate instance;
	public bool fireendbool;
	public float timertest;

	public static particlesrate Instance {
		get {
			return instance;
		}
	}

	void Awake ()
	{
		
		instance = this;
	}
	void OnParticleCollision(GameObject other){
		// Adds one frame's deltaTime per collision callback, so timertest measures hit time in
		// seconds rather than counting hits.
		timertest += Time.deltaTime;
		Debug.Log ("PArrrrrtivlsss");

	}

	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// The checks run in order, so the highest threshold passed wins: for example, a timertest
		// of 0.35 sets the max rate to 7 and then to 5.
		if(timertest>0.1f){
			ParticleSystem par = GetComponent<ParticleSystem> ();
			ParticleSystem.EmissionModule em= par.emission;
			ParticleSystem.MinMaxCurve curve = em.rate;
			curve.constantMax = 7f;
			em.rate = curve;
			
		}
		if(timertest>0.3f){
			ParticleSystem par = GetComponent<ParticleSystem> ();
			ParticleSystem.EmissionModule em= par.emission;
			ParticleSystem.MinMaxCurve curve = em.rate;
			curve.constantMax = 5f;
			em.rate = curve;
		}
		if(timertest>0.4f){
			ParticleSystem par = GetComponent<ParticleSystem> ();
			ParticleSystem.EmissionModule em= par.emission;
			ParticleSystem.MinMaxCurve curve = em.rate;
			curve.constantMax = 2f;
			em.rate = curve;
		}
		if(timertest>0.6f){
			ParticleSystem par = GetComponent<ParticleSystem> ();
			ParticleSystem.EmissionModule em= par.emission;
			ParticleSystem.MinMaxCurve curve = em.rate;
			curve.constantMax = 0f;
			em.rate = curve;

			if(!fireendbool){
				GetComponent <AudioSource> ().PlayOneShot (Gamemanager.Instance.levelcompltesound);
				fireendbool=true;
			}
			Gamemanager.Instance.levelhalfcompbool=true;
		}
	}
}
