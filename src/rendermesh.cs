/*
 * Sets which level props are visible when the scene starts, using the level number in
 * levelselection.levelselected. Start hides or shows three renderers (rope, water ball, magnet)
 * per level, and the static Instance lets trigger scripts such as triggerrescue reach the rope
 * renderer later. Awake registers the instance before any Start runs, so other scripts can use it
 * from their own Start or from trigger events.
 */
using UnityEngine;

public class rendermesh : MonoBehaviour {


	/// <summary>
	/// Holds the most recently awakened rendermesh; a second copy in a scene replaces the first.
	/// </summary>
	private static rendermesh instance;
	public GameObject forceFactor;

	public Renderer  rendrope;
	public Renderer  rendballwater; 
	public Renderer  magnet;
	public float timertest;



	public static rendermesh Instance
	{

		get { return instance; }

	}

	void Awake()
	{
		// Set in Awake rather than Start so the instance exists before other components' Start
		// methods or triggers ask for it.
		instance = this;
	}

	void Start () {

		// This replaces whatever rope renderer was assigned in the inspector with the renderer on
		// this same GameObject, so the rope is the object carrying this script.
		rendrope = GetComponent<Renderer>();


		// Each level number sets all three renderers. For example, level 4 shows the rope and
		// water ball and hides the magnet, while level 6 shows the rope and magnet. A level number
		// outside 1 to 15 matches no branch and leaves all three as they were in the scene.
		if(levelselection.levelselected == 1){
		
			rendrope.enabled = false;
			rendballwater.enabled = false;
			magnet.enabled = false;
		
		}

		if(levelselection.levelselected == 2){
			
			rendrope.enabled = false;
			rendballwater.enabled = false;
			magnet.enabled = false;
			
		}

		if(levelselection.levelselected == 3){
			
			rendrope.enabled = true;
			rendballwater.enabled = false;
			magnet.enabled = false;
			
		}

		if(levelselection.levelselected == 4){
			
			rendrope.enabled = true;
			rendballwater.enabled = true;
			magnet.enabled = false;

			
		}

		if(levelselection.levelselected == 5){
			
			rendrope.enabled = false;
			rendballwater.enabled = false;
			magnet.enabled = false;
			
		}

		if(levelselection.levelselected == 6){
			
			rendrope.enabled = true;
			rendballwater.enabled = false;
			magnet.enabled = true;

			
		}

		if(levelselection.levelselected == 7){
			
			rendrope.enabled = true;
			rendballwater.enabled = true;
			magnet.enabled = false;
			
		}

		if(levelselection.levelselected == 8){
			
			rendrope.enabled = false;
			rendballwater.enabled = false;
			magnet.enabled = false;
			
		}

		if(levelselection.levelselected == 9){
			
			rendrope.enabled = true;
			rendballwater.enabled = false;
			magnet.enabled = true;
			
		}

		if(levelselection.levelselected == 10){
			
			rendrope.enabled = false;
			rendballwater.enabled = false;
			magnet.enabled = false;
			
		}

		if(levelselection.levelselected == 11){
			
			rendrope.enabled = false;
			rendballwater.enabled = false;
			magnet.enabled = false;
			
		}

		if(levelselection.levelselected == 12){
			
			rendrope.enabled = false;
			rendballwater.enabled = false;
			magnet.enabled = false;
			
		}

		if(levelselection.levelselected == 13){
			
			rendrope.enabled = true;
			rendballwater.enabled = false;
			magnet.enabled = true;
			
		}

		if(levelselection.levelselected == 14){
			
			rendrope.enabled = true;
			rendballwater.enabled = false;
			magnet.enabled = true;
			
		}

		if(levelselection.levelselected == 15){
			
			rendrope.enabled = false;
			rendballwater.enabled = false;
			magnet.enabled = false;
			
		}
		
	}
	

	void Update () {
	
	}
}
