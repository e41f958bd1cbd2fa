using UnityEngine;

public class Instaiteplayer : MonoBehaviour {
	public Transform Playernw;
	public GameObject positionplayer;
	// Use this for initialization
	void Awake()
	{

	}
	void Start () {
		Playernw=GameObject.FindGameObjectWithTag("helicopter").transform;
		// The child index is the selected level minus one, so level 1 uses the first child.
		// levelselected must be at least 1.
		Playernw.position=positionplayer.transform.GetChild(levelselection.levelselected -1).position;
		Playernw.rotation=positionplayer.transform.GetChild(levelselection.levelselected -1).rotation;

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
