using UnityEngine;

public class buttonmagnet : MonoBehaviour {
	bool isclick;
	// Use this for initialization
	void Start () {
	
	}
	/// <summary>
	/// Toggles the magnetcsharp component on the carmagnet-tagged object. The first click disables
	/// it.
	/// </summary>
	public void btnclick()
	{
		if(isclick==false)
		{
			GameObject.FindGameObjectWithTag ("carmagnet").GetComponent<magnetcsharp>().enabled=false;
			print ("click");
		isclick=true;
		}
		else if(isclick==true)

		{
			GameObject.FindGameObjectWithTag ("carmagnet").GetComponent<magnetcsharp>().enabled=true;
			print ("noclick");
			isclick=false;
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
