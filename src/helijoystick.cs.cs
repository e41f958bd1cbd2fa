/*
 * Reads the CnControls horizontal and vertical axes each frame into Ho and Vi, and logs a
 * direction when an axis passes its threshold.
 */
using UnityEngine;

public class helijoystick : MonoBehaviour {


	public float moveSpeed;
	public float turnSpeed=50.0f;

	public float Ho;
	public float Vi;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
			Ho=CnControls.CnInputManager.GetAxis ("Horizontal");
			Vi=CnControls.CnInputManager.GetAxis ("Vertical");

			if(Ho==0){
			}
			if(Vi==0){
			}
			if(Ho!=0){
				// The thresholds differ by side: left needs -0.7 or lower and right needs 0.8 or
				// higher, so values in between log nothing.
				if(Ho<=-0.7f){
				Debug.Log("left");
				}else if(Ho>=0.8f){
				Debug.Log("right");
				}
			}

			if(Vi!=0){
				if(Vi<-0.5f){
				Debug.Log("down");
				}else if(Vi>=0.8f){
				Debug.Log("up");
				}
			}


	}
}
