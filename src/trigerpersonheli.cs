/*
 * Hides the helicopter player at start and completes the level once an object tagged firstperson
 * enters this trigger.
 */
using UnityEngine;

public class trigerpersonheli : MonoBehaviour {
	
	void Start () {
		Gamemanager.Instance.HelicopterPlayer.SetActive(false);
	}

	void OnTriggerEnter(Collider col)
	{

		if(col.gameObject.tag == "firstperson")
		{

			Gamemanager.Instance.onlevelcomplete();
			Debug.Log ("Person is enter into the heli");


		}

	}
	
	
	void Update () {
	
	}
}
