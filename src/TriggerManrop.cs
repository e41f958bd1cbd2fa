using UnityEngine;

public class TriggerManrop : MonoBehaviour {

	void OnTriggerEnter(Collider col)
	{

		// Only an object tagged playernew raises the rope flag on the lookat singleton.
		if(col.gameObject.tag =="playernew")
		{
			lookat.Instance.manhitbool=true;
			Debug.Log ("man trigger roope");

		}
}	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
