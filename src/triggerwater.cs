/*
 * Water zone: the helicopter or player entering fails the level, and anything staying inside fills
 * the water meter and plays a loading sound.
 */
using UnityEngine;

public class triggerwater : MonoBehaviour {

	public bool waterloadingbool;

	void OnTriggerEnter(Collider col)
	{

		if(col.gameObject.tag == "helicopter" || col.gameObject.tag == "playernew")
		{
			Gamemanager.Instance.onlevelfail();

			Debug.Log ("helicopter depp Level fail");

		}

	}

	void OnTriggerStay(Collider col)
	{

		// The flag is never reset, so the sound plays at most once in this component's lifetime.
		if(!waterloadingbool){
		
			GetComponent<AudioSource>().PlayOneShot(Gamemanager.Instance.waterloadingsnd);
			waterloadingbool = true;

		}
		// Runs once per physics step for each collider inside, with no tag check. At Unity's
		// default 0.02 s step, one collider adds about 3.0 per second.
		Gamemanager.Instance.watercurrenthealth.value += 0.06f;


	}
	void Start () {
	
	}
	

	void Update () {
	
	}
}
