using UnityEngine;

public class helpman : MonoBehaviour {
	// Use this for initialization
	void Start () {
		GetComponent <AudioSource> ().PlayOneShot (Gamemanager.Instance.helpsound);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
