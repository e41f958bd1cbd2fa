/*
 * Acts as a one-shot checkpoint: when the player or helicopter enters this trigger, it plays the
 * checkpoint sound, removes itself and marks the level half complete.
 */
using UnityEngine;

public class checkpointtrigger : MonoBehaviour {
	void OnTriggerEnter (Collider col) {

		if ( col.gameObject.tag == "playernew" ||  col.gameObject.tag == "helicopter") {
			Gamemanager.Instance.GetComponent <AudioSource> ().PlayOneShot (Gamemanager.Instance.checkpointsound);
			// Destroy takes effect at the end of the frame, so the lines after it still run.
			Destroy (this.gameObject);
			Debug.Log("player is passing in checkpoints");
			Gamemanager.Instance.levelhalfcompbool=true;
		}
	}
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
