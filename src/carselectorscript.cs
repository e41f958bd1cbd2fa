/*
 * Tries to buy the car selected in carshowroom.carindex as soon as the scene starts. It reads the
 * saved "highscores" balance. If the balance is above that car's price, it deducts the price,
 * saves "car<index>purchased" as 1 and shows the play button. Otherwise it shows the low-score
 * panel. Update displays the last balance read, and Instance lets carshowroom hide the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class carselectorscript : MonoBehaviour {
	private static carselectorscript instance;
	public 	GameObject loadingscreen;
	public GameObject Lowscorepanel;
	public Text score;
	float highScores;
	public static carselectorscript Instance
	{
		
		get
		{
			return instance;
		}
	}
	// Use this for initialization
	void Awake()
	{
		
		
		instance = this;
	}
	void Start () {
		Lowscorepanel.SetActive (false);
		loadingscreen.SetActive (false);
			highScores = PlayerPrefs.GetFloat("highscores",0);
		onopencars ();
	}
	public void onplayextra()
	{
		loadingscreen.SetActive (true);

		// Time.timeScale is kept across scene loads, so it is reset to 1 here in case a pause had
		// stopped time.
		Application.LoadLevel("levelone");
		Time.timeScale=1f;

	}
	public void onoklowscore()
	{
		Lowscorepanel.SetActive (false);
	}
	public void onopencars()
	{
		switch(carshowroom.carindex)
		{
		// Car 0 is free. This case only hides the buy and lock buttons and leaves the balance
		// untouched.
		case 0:
			carshowroom.Instance.buybtn.SetActive(false);
			carshowroom.Instance.lockbtn.SetActive(false);
			break;
		case 1:
			{
			highScores=	PlayerPrefs.GetFloat("highscores",0);
				// The comparison is strictly greater than. A balance of exactly 2500 is refused
				// and opens the panel, while a balance of 3000 buys the car and saves 500.
				if(highScores>2500)
				{
					highScores=highScores-2500;
					PlayerPrefs.SetFloat("highscores",highScores);
					// The key is built from the index, for example "car1purchased".
					// carshowroom.Carinfo reads that same key.
					PlayerPrefs.SetInt("car"+carshowroom.carindex+"purchased",1);
					carshowroom.Instance.Playbtn.SetActive(true);
					carshowroom.Instance.buybtn.SetActive(false);
					carshowroom.Instance.lockbtn.SetActive(false);
				}
				else{
					


					Lowscorepanel.SetActive(true);
				}
			}
			break;
		case 2:
		{
			highScores=	PlayerPrefs.GetFloat("highscores",0);
			if(highScores>4500)
			{
				highScores=highScores-4500;
				PlayerPrefs.SetFloat("highscores",highScores);
				PlayerPrefs.SetInt("car"+carshowroom.carindex+"purchased",1);
				carshowroom.Instance.Playbtn.SetActive(true);
				carshowroom.Instance.buybtn.SetActive(false);
				carshowroom.Instance.lockbtn.SetActive(false);
			}
			else{
				Lowscorepanel.SetActive(true);

				
			}
		}
			break;
		case 3:
		{
			highScores=	PlayerPrefs.GetFloat("highscores",0);
			if(highScores>6500)
			{
				highScores=highScores-6500;
				PlayerPrefs.SetFloat("highscores",highScores);
				PlayerPrefs.SetInt("car"+carshowroom.carindex+"purchased",1);
				carshowroom.Instance.Playbtn.SetActive(true);
				carshowroom.Instance.buybtn.SetActive(false);
				carshowroom.Instance.lockbtn.SetActive(false);
			}
			else{
				Lowscorepanel.SetActive(true);

				
			}
		}
			
			break;
		case 4:
		{
			highScores=	PlayerPrefs.GetFloat("highscores",0);
			if(highScores>8500)
			{
				highScores=highScores-8500;
				PlayerPrefs.SetFloat("highscores",highScores);
				PlayerPrefs.SetInt("car"+carshowroom.carindex+"purchased",1);
				carshowroom.Instance.Playbtn.SetActive(true);
				carshowroom.Instance.buybtn.SetActive(false);
				carshowroom.Instance.lockbtn.SetActive(false);
			}
			else
			{

				Lowscorepanel.SetActive(true);
			}
		}
			break;
		}

	
	}
	void Update () {
		// highScores holds the last balance read, so the shown score changes after each purchase
		// attempt.
		score.text=highScores.ToString("f0");
	
	}
}
