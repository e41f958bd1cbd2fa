/*
 * Turns a sprite from red to green when anything enters this trigger, and counts seconds in timer.
 */
using UnityEngine;

public class triggerspritechange : MonoBehaviour {

	public SpriteRenderer sprite;
	public float timer;
	public AudioClip planeairportnear;
	public AudioSource planesource;



	void Start () {
	
		sprite.color = Color.red;

	}

	void OnTriggerExit(Collider col)
	{
		if(col.gameObject.tag == "Playertest")
		{

			Debug.Log ("Exit");
		}
		




	}



	/// <summary>
	/// No tag check, so any collider, including scenery with a trigger or rigidbody, turns the
	/// sprite green.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
		

		sprite.color = Color.green;

	


	}



	void Update () {
	
		// Counts seconds since the component was enabled; nothing here reads it.
		timer += Time.deltaTime;

	}
}
