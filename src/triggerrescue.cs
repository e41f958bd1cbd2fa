/*
 * Runs a rescue zone. Its three sprites start red and turn green the first time the player or
 * helicopter enters. That first entry also freezes the helicopter through rigidbodykinematics and
 * may start the man's lookat script. When an object tagged lookman then enters, the rescue ends:
 * the helicopter is released, the rope is hidden through rendermesh, and the level is marked half
 * complete.
 */
using UnityEngine;

public class triggerrescue : MonoBehaviour {

	public SpriteRenderer spriteone;
	public SpriteRenderer spritetwo;
	public SpriteRenderer spritethree;
	public Renderer manhelp;
	public bool manbool;
	public bool trigerbool;


	void Start () {
	
		// Red marks the zone as not yet reached.
		manhelp.enabled = true;
		spriteone.color = Color.red;
		spritetwo.color = Color.red;
		spritethree.color = Color.red;

	}

	void OnTriggerEnter(Collider col)
	{

		if(col.gameObject.tag == "playernew" || col.gameObject.tag == "helicopter"){


			// trigerbool is never cleared, so this block runs only on the first player or
			// helicopter entry.
			if(!trigerbool)
			{
				Debug.Log ("triger bool false comng");
				Gamemanager.Instance.camrasideforrescue.SetActive(true);
			
				rigidbodykinematics.Instance.onKinematichelion();
				Gamemanager.Instance.rescuering=false;
				spriteone.color = Color.green;
				spritetwo.color = Color.green;
				spritethree.color = Color.green;
				// The man's script starts only if the rope is already down when the zone is first
				// entered. If the rope comes down later, this block has already run and does not
				// try again.
				if(!manbool && Gamemanager.Instance.ropedwncomebool)
				{

					GameObject.FindGameObjectWithTag("lookmantwo").GetComponent<lookat>().enabled = true;
					Debug.Log ("Look man scripts comng");
					manbool = true;
				}
				trigerbool = true;
			}
		}


		// Unlike the block above, nothing guards this block, so it runs again each time a
		// lookman-tagged object enters.
		if(col.gameObject.tag == "lookman"){

			Gamemanager.Instance.camrasideforrescue.SetActive(false);
			Debug.Log ("lookman is enter trigger");
			Destroy(GameObject.FindWithTag("lookmantwo"));

			rigidbodykinematics.Instance.onKinematichelioff();
			Gamemanager.Instance.cubemanhelpheli.SetActive(true);
			Gamemanager.Instance.levelhalfcompbool = true;
			rendermesh.Instance.rendrope.enabled = false;


		}

		 

	}

	/// <summary>
	/// Both branches are empty, so leaving the zone has no effect.
	/// </summary>
	void OnTriggerExit(Collider col)
	{
		if(col.gameObject.tag == "playernew")
		{
		
		
		
		}

		if(col.gameObject.tag == "helicopter")
		{
			
			
			
		}
		
	}

	void Update () {
	
	}
}
