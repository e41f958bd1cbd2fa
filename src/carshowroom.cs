/*
 * Lets the player browse cars and shows each car's price and purchase state. Cars holds one object
 * per car, and the static carindex picks the visible one and survives scene loads. showNext and
 * showPrevious step the index with wrap-around, show only that car, then call Carinfo. Carinfo
 * sets the price label and the play, lock and buy buttons from the saved "car<n>purchased" flags.
 */
using UnityEngine;
using UnityEngine.UI;
public class carshowroom : MonoBehaviour {
	static carshowroom instance=null;
	public static carshowroom Instance
	{
		
		get{
			return instance;
		}
	}
	void Awake()
	{
		instance=this;
	}
	public GameObject[] Cars;

	/// <summary>
	/// This is static, so the selection persists into the scene where carselectorscript.onopencars
	/// reads it.
	/// </summary>
	public static int carindex;
	[SerializeField]
	private Text price;
	[SerializeField]
	private int[] carprice;
	public GameObject lockbtn;
	public GameObject Playbtn;
	public GameObject buybtn;
	public 	GameObject loadingscreen;
	public Text score;
	/// <summary>
	/// Read once in Start, and Update displays it. Nothing in this class reads the balance again.
	/// </summary>
	float highScores;
	// Use this for initialization
	void Start () {
		loadingscreen.SetActive(false);
		highScores=	PlayerPrefs.GetFloat("highscores",0);
		Carinfo ();
	}

	public void ButtonClick(string btnname)
	{


	}
	void Carinfo()
	{
		// Only indexes 0 to 4 are handled. Any other index leaves the label and buttons as they
		// were.
		switch(carindex)
		{
		case 0:
			price.text="Free";
			// The default is 0, so this test passes unless a negative value was stored, which
			// makes the free car playable.
			if(PlayerPrefs.GetInt("carpurchased",0)>=0)
			{
				Playbtn.SetActive(true);
				lockbtn.SetActive(false);
				buybtn.SetActive(false);

			}
			break;
		case 1:
			price.text="2500";
			if(PlayerPrefs.GetInt("car1purchased",0)==1)
			{
				Playbtn.SetActive(true);
				lockbtn.SetActive(false);
				buybtn.SetActive(false);

				
			}
			else{
				Playbtn.SetActive(false);
				lockbtn.SetActive(true);
				buybtn.SetActive(true);
			}
			break;
		case 2:
			price.text="4500";
			if(PlayerPrefs.GetInt("car2purchased",0)==1)
			{
				Playbtn.SetActive(true);
				lockbtn.SetActive(false);
				buybtn.SetActive(false);
				
			}
			else{
				Playbtn.SetActive(false);
				lockbtn.SetActive(true);
				buybtn.SetActive(true);
			}
			break;
		case 3:
			price.text="6500";
			if(PlayerPrefs.GetInt("car3purchased",0)==1)
			{
				Playbtn.SetActive(true);
				lockbtn.SetActive(false);
				buybtn.SetActive(false);
				
			}
			else{
				Playbtn.SetActive(false);
				lockbtn.SetActive(true);
				buybtn.SetActive(true);
			}
			break;
		case 4:
			price.text="8500";
			if(PlayerPrefs.GetInt("car4purchased",0)==1)
			{
				Playbtn.SetActive(true);
				lockbtn.SetActive(false);
				buybtn.SetActive(false);
				
			}
			else{
				Playbtn.SetActive(false);
				lockbtn.SetActive(true);
				buybtn.SetActive(true);
			}
			break;
		}
		
		
	}
	public void showNext()
{
		
		carindex++;
		print (carindex);
		// The index wraps at the end of the array. With five cars, index 4 goes to 5 and then back
		// to 0.
		if(carindex>Cars.Length-1)
		{
			carindex=0;
		}
		// Every car is hidden before one is shown, so only the selected car stays visible.
		for(int i=0;i<=Cars.Length-1;i++)
		{
			Cars[i].SetActive(false);
		}

			Cars[carindex].SetActive(true);
		Carinfo ();
	
	}
	public void showPrevious()
	{
		
		carindex--;
		print (carindex);
		// Stepping back from 0 gives -1, which wraps to the last car, 4 when there are five.
		if(carindex<0)
		{
			carindex=Cars.Length-1;
		}
		for(int i=0;i<=Cars.Length-1;i++)
		{
			Cars[i].SetActive(false);
		}
		
		Cars[carindex].SetActive(true);
		
		Carinfo ();
	}
	public void onplay()
	{
		Application.LoadLevel ("levelone");
		Time.timeScale = 1f; 
		loadingscreen.SetActive (true);

	}
	public void onplayback()
	{
		Application.LoadLevel ("modelevels");
	}
	public void onbackfromselections()
	{
		Application.LoadLevel("levels");
		Time.timeScale=1f;
		// This goes through carselectorscript.Instance, so that component must have run Awake in
		// the current scene.
		carselectorscript.Instance.Lowscorepanel.SetActive (false);

	}
	void Update () {
		score.text=highScores.ToString("f0");
	}
}
