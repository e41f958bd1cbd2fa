using UnityEngine;
using StartApp;

public class StartAppBackPlugin : MonoBehaviour
{
	void Start()
	{
		StartAppWrapper.loadAd (); //I assume that you prepare the back ad when the app isloaded
	}
	
	void Update()
	{
		//Check back key press
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			// The app quits only when onBackPressed returns false for this object's name.
			if (!StartAppWrapper.onBackPressed(name))
			{
				exit();
			}
		}
	}
	
	void exit()
	{
		//Exiting the app
		Application.Quit();
	}
}
