/*
 * Drives the level selection screen. On start it hides the loading screen and unlocks buttons up
 * to the saved PlayerPrefs Unlocked index. ButtonClick turns a button name into a level number, a
 * scene load and optional ads. The chosen number goes into the static levelselected, which
 * components in later scenes read to set up scenery and lighting. Ads are shown only while the
 * PlayerPrefs Removeads flag is 0, which is also its value when unset.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class levelselection : MonoBehaviour
{
	/// <summary>
	/// Singleton backing field, overwritten by whichever instance ran Awake most recently.
	/// </summary>
	private static levelselection instance;
	public GameObject levelselectionssobj;
	/// <summary>
	/// Static, so it keeps its value across scene loads; it stays 0 until a level button is
	/// clicked.
	/// </summary>
	public static int levelselected;
	public GameObject loadingscreen;

	public static levelselection Instance {
		get { 
			return instance;
		}
	}

	void Awake ()
	{
		instance = this;
	}

	// Use this for initialization
	void Start ()
	{
		loadingscreen.SetActive(false);
		// Enables buttons by child index from 0 through the stored Unlocked value, inclusive. With
		// no saved key, GetInt returns 0 and only the first button is enabled; with Unlocked set
		// to 3, children 0 to 3 become clickable.
		for (int x = 0; x <= PlayerPrefs.GetInt("Unlocked"); x++) {
			levelselectionssobj.transform.GetChild (x).GetComponent<Button> ().interactable = true;
		}	
	}

	/// <summary>
	/// Returns to Mainmenu, showing a back-press ad first unless ads were removed, and resets
	/// timeScale to 1 so time runs normally in the menu.
	/// </summary>
	public void onbackfromlevelstomain ()
	{
		if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
			AdsManager.Instance.BackPressads ();
		}
		SceneManager.LoadScene ("Mainmenu");
		Time.timeScale = 1f;

	}


	public void ButtonClick (string btnname)
	{
		// Runs on every call, before the name is checked, so an unrecognised name still destroys
		// the native ad but loads nothing.
		AdsManager.Instance.Nativealargedestroy();
		if (btnname == "1") {

			// Buttons 1 to 15 all follow this pattern: an interstitial unless ads are removed,
			// then the loading screen, then a request for the heliselection scene.
			if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
				AdsManager.Instance.ShowInterstitial();
			}

			loadingscreen.SetActive(true);		
			SceneManager.LoadScene ("heliselection");
			// Setting levelselected after LoadScene still works, because LoadScene switches scenes
			// on the next frame, so the new scene's components see the updated value.
			levelselected = 1;
			Time.timeScale = 1f;

		} else if (btnname == "2") {

			if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
				AdsManager.Instance.ShowInterstitial();
			}

			loadingscreen.SetActive(true);
			SceneManager.LoadScene ("heliselection");
			levelselected = 2;
			Time.timeScale = 1f;
		} else if (btnname == "3") {

			if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
				AdsManager.Instance.ShowInterstitial();
			}

			loadingscreen.SetActive(true);
			SceneManager.LoadScene ("heliselection");
			levelselected = 3;
			Time.timeScale = 1f;
		} else if (btnname == "4") {

			if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
				AdsManager.Instance.ShowInterstitial();
			}

			loadingscreen.SetActive(true);
			SceneManager.LoadScene ("heliselection");
			levelselected = 4;
			Time.timeScale = 1f;
		} else if (btnname == "5") {

			if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
				AdsManager.Instance.ShowInterstitial();
			}

			loadingscreen.SetActive(true);
			SceneManager.LoadScene ("heliselection");
			levelselected = 5;
			Time.timeScale = 1f;
		} else if (btnname == "6") {

			if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
				AdsManager.Instance.ShowInterstitial();
			}

			loadingscreen.SetActive(true);
			SceneManager.LoadScene ("heliselection");
			levelselected = 6;
			Time.timeScale = 1f;
		} else if (btnname == "7") {

			if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
				AdsManager.Instance.ShowInterstitial();
			}

			loadingscreen.SetActive(true);
			SceneManager.LoadScene ("heliselection");
			levelselected = 7;
			Time.timeScale = 1f;
		} else if (btnname == "8") {

			if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
				AdsManager.Instance.ShowInterstitial();
			}

			loadingscreen.SetActive(true);
			SceneManager.LoadScene ("heliselection");
			levelselected = 8;
			Time.timeScale = 1f;
		} else if (btnname == "9") {

			if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
				AdsManager.Instance.ShowInterstitial();
			}

			loadingscreen.SetActive(true);
			SceneManager.LoadScene ("heliselection");
			levelselected = 9;
			Time.timeScale = 1f;
		} else if (btnname == "10") {

			if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
				AdsManager.Instance.ShowInterstitial();
			}

			loadingscreen.SetActive(true);
			SceneManager.LoadScene ("heliselection");
			levelselected = 10;
			Time.timeScale = 1f;
		} else if (btnname == "11") {

			if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
				AdsManager.Instance.ShowInterstitial();
			}

			loadingscreen.SetActive(true);
			SceneManager.LoadScene ("heliselection");
			levelselected = 11;
			Time.timeScale = 1f;
		} else if (btnname == "12") {

			if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
				AdsManager.Instance.ShowInterstitial();
			}

			loadingscreen.SetActive(true);
			SceneManager.LoadScene ("heliselection");
			levelselected = 12;
			Time.timeScale = 1f;
		} else if (btnname == "13") {

			if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
				AdsManager.Instance.ShowInterstitial();
			}

			loadingscreen.SetActive(true);
			SceneManager.LoadScene ("heliselection");
			levelselected = 13;
			Time.timeScale = 1f;
		} else if (btnname == "14") {

			if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
				AdsManager.Instance.ShowInterstitial();
			}

			loadingscreen.SetActive(true);
			SceneManager.LoadScene ("heliselection");
			levelselected = 14;
			Time.timeScale = 1f;
		} else if (btnname == "15") {

			if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
				AdsManager.Instance.ShowInterstitial();
			}

			loadingscreen.SetActive(true);
			SceneManager.LoadScene ("heliselection");
			levelselected = 15;
			Time.timeScale = 1f;
		} else if (btnname == "16") {

			// Buttons 16 to 20 show no interstitial and load the Levelone scene directly instead
			// of heliselection, but still record their number in levelselected.
			if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
			}

			loadingscreen.SetActive(true);
			SceneManager.LoadScene ("Levelone");
			levelselected = 16;
			Time.timeScale = 1f;
		} else if (btnname == "17") {

			if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
			}

			loadingscreen.SetActive(true);
			SceneManager.LoadScene ("Levelone");
			levelselected = 17;
			Time.timeScale = 1f;
		} else if (btnname == "18") {

			if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
			}

			loadingscreen.SetActive(true);
			SceneManager.LoadScene ("Levelone");
			levelselected = 18;
			Time.timeScale = 1f;
		} else if (btnname == "19") {

			if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
			}

			loadingscreen.SetActive(true);
			SceneManager.LoadScene ("Levelone");
			levelselected = 19;
			Time.timeScale = 1f;
		} else if (btnname == "20") {

			if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
			}

			loadingscreen.SetActive(true);
			SceneManager.LoadScene ("Levelone");
			levelselected = 20;
			Time.timeScale = 1f;
		}
	}

	// Update is called once per frame
	void Update ()
	{
		// Checked every frame, so the banner stays hidden on this screen while ads are enabled.
		if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
			AdsManager.Instance.HideBanner ();

		}
	}
}
