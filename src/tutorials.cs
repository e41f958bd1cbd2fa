/*
 * Counts mouse clicks on this object's collider and exposes the count through the static Instance.
 */
using UnityEngine;

public class tutorials : MonoBehaviour
{
	
	private static tutorials instance;
	
	public static tutorials Instance
	{
		
		get { return instance; }
		
	}
	
	void Awake()
	{
		instance = this;
	}
	
	public int counter; 
	
	
	void OnMouseDown()
	{
		
		// Increments only when a click lands on this GameObject's collider.
		counter++;
		
	}


	void Start () {
	
	}
	

	void Update () {
	
	}
}
