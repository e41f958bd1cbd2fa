/*
 * Runs the main menu. Start hides the quit panel and, while the "Removeads" preference is 0,
 * replaces the small native ad with the large one. The button handlers load the levels scene, open
 * the store page, or show, confirm and dismiss the quit panel. Update hides the banner and toggles
 * the quit panel with Escape.
 */
using UnityEngine;

using UnityEngine.SceneManagement;
public class Mainmenu : MonoBehaviour {
	public GameObject levelquitpanel;
	// Use this for initialization
	void Start () {
		levelquitpanel.SetActive(false);
		if(PlayerPrefs.GetInt("Removeads",0) ==0)
		{
			AdsManager.Instance.NativeaSmalldestroy();
			AdsManager.Instance.nativeaddLarge();
		}
	}
	public void onplay()
	{
		SceneManager.LoadScene("levels");
		if(PlayerPrefs.GetInt("Removeads",0) ==0)
		{
			AdsManager.Instance.playbuttonadd();
		}
    }
    public void onarcherygif() {
    

    }
	public void onrateus()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.rescuegame");
	}

	public void onyesquit()
	{

		Application.Quit ();
	}
	public void onnoquit()
	{
		levelquitpanel.SetActive (false);
		Time.timeScale = 1f;
		AudioListener.volume = PlayerPrefs.GetString ("Sound") == "muted" ? 0 : 1;
	}
	public void onquitpressnew()
	{
		if(PlayerPrefs.GetInt("Removeads",0) ==0)
		{
		}
		levelquitpanel.SetActive (true);
	}

	// Update is called once per frame
	void Update () {
		if(PlayerPrefs.GetInt("Removeads",0) ==0)
		{
			AdsManager.Instance.HideBanner();
		}



		// Escape opens the panel when it is closed and closes it when it is open. Sound is muted
		// while the panel is shown and set back to full volume when Escape closes it.
		if(Input.GetKeyDown(KeyCode.Escape)&&levelquitpanel.activeSelf ==false )
		{
			if(PlayerPrefs.GetInt("Removeads",0) ==0)
			{
				AdsManager.Instance.LevelQuittt();
			}
			levelquitpanel.SetActive(true);
			Time.timeScale = 1f;
			AudioListener.volume=0;
		

		}
		else if(Input.GetKeyDown(KeyCode.Escape)&&levelquitpanel.activeSelf ==true )
		{
		
			levelquitpanel.SetActive(false);
			Time.timeScale = 1f;
			AudioListener.volume=1;

		}
	}
}
