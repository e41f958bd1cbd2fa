/*
 * Stores a global mute switch in the PlayerPrefs key Sound, applies it to AudioListener.volume and
 * shows the matching one of the two buttons.
 */
using UnityEngine;

public class mutesounds : MonoBehaviour {

	public bool muted ;
	public GameObject muteButton;
	public GameObject enableButton;
	// Use this for initialization
	void Start () {
		if(PlayerPrefs.GetString("Sound")=="muted"){
			AudioListener.volume = 0;
			muteButton.SetActive (true);
			enableButton.SetActive (false);
		}
		if(PlayerPrefs.GetString("Sound")=="enabled"){
			AudioListener.volume = 1;
			muteButton.SetActive (false);
			enableButton.SetActive (true);
		}
		// With no stored value, neither branch above runs, so volume and buttons keep their scene
		// defaults and muted starts false.
		muted=PlayerPrefs.GetString("Sound")=="muted";
	}

	public void onClick(){
		if (!muted) {
			muteButton.SetActive (true);
			enableButton.SetActive (false);
			AudioListener.volume = 0;
			muted=true;
			PlayerPrefs.SetString ("Sound", "muted");
		} else {
			muteButton.SetActive (false);
			enableButton.SetActive (true);
			AudioListener.volume = 1;
			muted=false;
			PlayerPrefs.SetString ("Sound", "enabled");
		}



	}
}
