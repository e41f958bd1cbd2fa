/*
 * Reads CnControls joystick axes each frame, turning the object at turnSpeed degrees per second
 * and moving it along its forward direction at moveSpeed. It also sets the Animator integer
 * "manpilot" to 1 or 2.
 */
using UnityEngine;

public class animalcontrol : MonoBehaviour {
	public float moveSpeed;
	public float Ho;public float Vi;private Animator anim;
	public float turnSpeed = 50f;

	void Start () {

	 anim = gameObject.GetComponent<Animator>();	
	}

	void Update () {
		Ho=CnControls.CnInputManager.GetAxis("Horizontal");
		Vi=CnControls.CnInputManager.GetAxis("Vertical");
				if(Ho==0)
				{
					
				anim.SetInteger("manpilot",2);

				}
				
				if(Vi==0)
				{
					anim.SetInteger("manpilot",2);
				}
		if(Ho!=0)
		{

			
			// Dead zones apply: horizontal values between -0.7 and 0.8, and vertical values
			// between -0.5 and 0.8, cause no motion. For example, 0.5 does nothing.
			if(Ho <= -0.7f )
			{
					
					
					
					anim.SetInteger("manpilot",1);

					transform.Rotate(Vector3.up, -turnSpeed * Time.deltaTime);

					Debug.Log("left");
			}
			else if(Ho >= 0.8f)
			{

					
					anim.SetInteger("manpilot",2);
					transform.Rotate(Vector3.up, turnSpeed * Time.deltaTime);
					Debug.Log("right");

			}
		}
		// This block runs after the turn block, so its "manpilot" value wins in any frame that has
		// both inputs.
		if(Vi!=0)
		{
			if(Vi<-0.5f)
			{
					Debug.Log("down");
				anim.SetInteger("manpilot",2);
				transform.position += transform.forward * -moveSpeed * Time.deltaTime;
				
			}
			else if(Vi>=0.8f)
			{
                transform.position += transform.forward * moveSpeed * Time.deltaTime;

				anim.SetInteger("manpilot",1);

				Debug.Log("up");
				
			}
		}



	}
}
