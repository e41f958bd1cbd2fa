/*
 * Reacts to the first collision in levels 6, 9, 13 or 14, tracked through
 * Gamemanager.collsiononcedonebool. On that collision it shows the level's magnet buttons (level
 * 14 has none), marks the level half complete and plays the completion sound once. It then enables
 * the magnetcsharp component on the "carmagnet" object and, in level 6, disables its Fishesoneai.
 */
using UnityEngine;

public class carmagnetcollsion : MonoBehaviour {
	public bool carcolide;
	public bool magnetboolnew;

	void Start () {
	
	}
	void OnCollisionEnter(Collision col)
	{
	
		Debug.Log ("collison done dear");
		if(levelselection.levelselected == 6 || levelselection.levelselected ==13 || levelselection.levelselected ==14 || levelselection.levelselected ==9)
			{

			if (Gamemanager.Instance.collsiononcedonebool ==false) {
				if (levelselection.levelselected == 6) {
					Gamemanager.Instance.magnetbutns.SetActive(true);
				}
				if (levelselection.levelselected == 9) {
					Gamemanager.Instance.magnetbutnsninelvl.SetActive(true);
				}
				if (levelselection.levelselected == 13) {
					Gamemanager.Instance.magnetbutnsthirteenlvl.SetActive(true);
				}

				Gamemanager.Instance.levelhalfcompbool = true;
				if(carcolide==false)
				{
				GetComponent<AudioSource> ().PlayOneShot (Gamemanager.Instance.levelcompltesound);
				carcolide=true;
				}

				Debug.Log ("collosion enterrrrrrrrrrrr");
				GameObject.FindGameObjectWithTag ("carmagnet").GetComponent<magnetcsharp> ().enabled = true;
				if (levelselection.levelselected == 6) {
					GameObject.FindGameObjectWithTag ("carmagnet").GetComponent<Fishesoneai> ().enabled = false;
				}
				// Setting this flag last means every later collision skips the whole block until
				// Gamemanager clears it.
				Gamemanager.Instance.collsiononcedonebool = true;
			}
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
