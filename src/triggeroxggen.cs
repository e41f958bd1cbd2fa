/*
 * Handles a delivery zone: when the player or the car magnet enters, it plays the completion
 * sound, marks the level half done, hides that level's cargo and swaps the empty star for the full
 * one.
 */
using UnityEngine;

public class triggeroxggen : MonoBehaviour {

	void OnTriggerEnter(Collider col)
	{
		Debug.Log ("Trigger Enter dear");
		// Objects with any other tag still cause the first log line but nothing else.
		if(col.gameObject.tag == "playernew" || col.gameObject.tag == "carmagnet")
		{

			Debug.Log ("Trigeer occur two times");
			GetComponent<AudioSource>().PlayOneShot(Gamemanager.Instance.levelcompltesound);
			// Set on every qualifying entry, so repeated entries keep it true.
			Gamemanager.Instance.levelhalfcompbool = true;
			// Only levels 5 and 8 hide cargo here; other levels just set the flag and stars.
			if (levelselection.levelselected == 5){
				
				Gamemanager.Instance.oxygencylinders.SetActive(false);
			}
			if (levelselection.levelselected == 8){

				Gamemanager.Instance.crates.SetActive(false);
				
			}
			// FindGameObjectWithTag finds only active objects: after the first delivery the empty star
			// is hidden and not found.
			GameObject.FindGameObjectWithTag("starfull").SetActive(true);
			GameObject starempty = GameObject.FindGameObjectWithTag("starempty");
			if (starempty != null) starempty.SetActive(false);

		}

	}


	void Start () {
	
	}
	

	void Update () {
	
	}
}
