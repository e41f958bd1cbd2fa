using UnityEngine;

[System.Serializable]
public class magnet : MonoBehaviour {
	public GameObject Magnet;
	/// <summary>
	/// Force setting, editable in the Inspector, defaulting to 10.
	/// </summary>
	public float forcefactor=10;
	
	// Update is called once per frame
	public virtual void  Update () {
	
	}
}
