/*
 * Cycles a camera through five helicopter views. Four views enable this object's SmoothFollow
 * component and give it a target. The seat view disables it, copies the seat pose each frame and
 * shows helifront. Update reapplies the current view every frame, so changes from F or
 * oncamrapress appear on the next Update.
 */
using UnityEngine;

[System.Serializable]
public class HeliCamera : MonoBehaviour {
    public Transform left;
    public Transform back;
    public Transform right;
    public Transform seat;
    public Transform top;
    public GameObject camrapress;
    public GameObject helifront;
    /// <summary>
    /// Current view: 0 back, 1 seat, 2 left, 3 right, 4 top.
    /// </summary>
    private int view;

	// Use this for initialization
	public virtual void  Start () {
        
	}
	
	// Update is called once per frame
	public virtual void  Update () {
        if (view == 0)
        {
            gameObject.GetComponent<SmoothFollow>().enabled=true;
            gameObject.GetComponent<SmoothFollow>().target=back;
            helifront.SetActive(false);
        }
        else if (view == 1)
        {
            // Disabled so SmoothFollow's LateUpdate does not pull the camera off the seat pose set
            // below.
            gameObject.GetComponent<SmoothFollow>().enabled=false;
            transform.position = seat.position;
            transform.rotation = seat.rotation;
            helifront.SetActive(true);
        }
        else if (view == 2)
        {
            gameObject.GetComponent<SmoothFollow>().enabled=true;
            gameObject.GetComponent<SmoothFollow>().target=left;
            helifront.SetActive(false);
        }
        else if (view == 3)
        {
            gameObject.GetComponent<SmoothFollow>().enabled=true;
            gameObject.GetComponent<SmoothFollow>().target=right;
            helifront.SetActive(false);
        }
        else if (view == 4)
        {
            gameObject.GetComponent<SmoothFollow>().enabled=true;
            gameObject.GetComponent<SmoothFollow>().target=top;
            helifront.SetActive(false);
        }
        if (Input.GetKeyDown(KeyCode.F))
        {
            view++;
            if (view == 5) view = 0;
        }
	}
    /// <summary>
    /// Advances the same counter as the F key; for example, 4 becomes 5, which wraps to 0.
    /// </summary>
    public virtual void oncamrapress() {
        view++;
        if (view == 5) view = 0;
    }
	public virtual void OnGUI () {
	}
}
