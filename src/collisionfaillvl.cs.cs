/*
 * Fails the level when the helicopter hits this collider with engine force of 11 or more. It
 * spawns an explosion, hides the flight, minimap and pause UI, plays a sound, shows fire, disables
 * the helicopter controller and asks the manager to run the fail sequence.
 */
using UnityEngine;

public class collisionfaillvl : MonoBehaviour {

	/// <summary>
	/// Set on the first qualifying hit, which blocks the outer check, so the failure runs only once
	/// per object.
	/// </summary>
	public bool collsionsoundbool;
	public AudioClip failexplosionsound;

	void OnCollisionEnter (Collision col) {
		if (col.gameObject.tag == "helicopter" && HelicopterController.Instance._engineForce >= 11f && !collsionsoundbool) {
			Debug.Log ("collsion detected one");

			Instantiate(Gamemanager.Instance.fireexplosionpref,transform.position,Quaternion.identity);
			Gamemanager.Instance.helicontrolsui.SetActive(false);
			Gamemanager.Instance.Minimapcanvas.SetActive(false);
			Gamemanager.Instance.pausebtn.SetActive(false);
			if(!collsionsoundbool){
				GetComponent <AudioSource> ().PlayOneShot (failexplosionsound);
				collsionsoundbool=true;
			}
			Gamemanager.Instance.particlefirecolosion.SetActive(true);
			GameObject.FindGameObjectWithTag("helicopter").GetComponent<HelicopterController>().enabled=false;
			Gamemanager.Instance.onlevelfailinvoke();
		}
		if(col.gameObject.name=="cube") {
			Debug.Log ("collsion detected two");
		
		}
	}
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
