/*
 * Awards level completion when an object tagged "playernew" enters this trigger. It always hides
 * the pause button and minimap. For levels 10, 11, 12 and 15 it also completes the level, swaps
 * the star images, plays the completion sound and adds 1000 to the saved "highscores". If
 * Gamemanager flags the level as half complete, it plays the sound, calls the invoke-based
 * completion and adds another 1000. Both awards can apply on one entry, which adds 2000.
 */
using UnityEngine;

public class Triggerlvlcomplete : MonoBehaviour {

	public static float scores=0;
	private float highScores;
	void Start () {
		// The balance is cached once here, and each award adds to this copy before saving it. For
		// example, a saved 500 becomes 1500 after one award.
		highScores = PlayerPrefs.GetFloat("highscores",0);
		scores=0;
	}
	void OnTriggerStay(Collider col)
	{
		if(col.gameObject.tag=="firstperson")
		{


		}
	}
	void OnTriggerEnter(Collider col)
	{
		Debug.Log ("Triiger done dear");
		if(levelselection.levelselected==1)
		{
			Debug.Log ("level slected 11111");

		}
		else
		{
	
		}
		if(col.gameObject.tag=="playernew")
		{
			Debug.Log ("lvl compltes");

			Gamemanager.Instance.pausebtn.SetActive (false);
			Gamemanager.Instance.Minimapcanvas.SetActive (false);
			if(levelselection.levelselected ==10 ||levelselection.levelselected ==11 ||levelselection.levelselected ==12 ||levelselection.levelselected ==15 )
			{

				//main complete levels
				Gamemanager.Instance.onlevelcomplete ();

				GameObject.FindGameObjectWithTag ("starfull").SetActive (true);
				GameObject.FindGameObjectWithTag ("starempty").SetActive (false);
				GetComponent<AudioSource> ().PlayOneShot (Gamemanager.Instance 	.levelcompltesound);
				highScores = highScores + 1000;
				PlayerPrefs.SetFloat ("highscores", highScores);

			}
				if(Gamemanager.Instance.levelhalfcompbool)
				{
				// half complete level
				
				GetComponent<AudioSource> ().PlayOneShot (Gamemanager.Instance.levelcompltesound);
				Gamemanager.Instance.onlevelcomplteinvoke ();
					highScores = highScores + 1000;
				PlayerPrefs.SetFloat ("highscores", highScores);
				}

		}
	
	}
	// Update is called once per frame
	void Update () {
	
	}
}
