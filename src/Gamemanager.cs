/*
 * Runs one level scene of a helicopter rescue game. On load it activates the chosen car and sets
 * up panels, voice lines and effects for the level number in levelselection.levelselected, then
 * waits for the instruction step before it enables the helicopter and its controls. UI buttons
 * call the public on... methods, which only set boolean control flags; Update also rewrites some
 * of those flags from a joystick read through CnControls each frame. Update also steps the
 * level-one tutorial by tutorials.Instance.counter, drains the fuel slider, fails the level when
 * fuel reaches zero, and calls onskipinstruction by itself after ten seconds. Pause, complete and
 * fail freeze the game with Time.timeScale = 0, and the restart, next-level and main-menu buttons
 * set it back to 1 while loading a scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class Gamemanager : MonoBehaviour {

		/// <summary>
		/// Set in Awake and returned by Instance; with more than one Gamemanager in a scene, the
		/// one whose Awake runs last is kept.
		/// </summary>
		private static Gamemanager instance;
		public bool rescuering = true;
		public bool raceon, raceoff;
		public bool brakeon, brakeoff;
		public bool liftdown;
		public bool forwardon ,forwardoff;
		public bool righttilt, lefttilt;
		public bool reverseon;
		public bool rightsideon, leftsideon;
		public bool ropedown;
		public bool ropeup;
		public bool ropedwncomebool;
		public bool dropcarbool;
		public bool sliderzerobool;
		public GameObject failpanel, completepanel, pausepanel, instructionpanel,loadingpanelgm, gameplaypanel, gameplaypaneltwo;
		public GameObject textlvlone,textlvltwo,textlvlthree,textlvlfour,textlvlfive,textlvlsix,textlvlseven, textlvleight, textlvlnine, textlvlten, textlvleleven, textlvltwelve, textlvlthirteen, textlvlfouteen, textlvlfifteen;
		public GameObject texttutorlsone, texttutorlstwo, texttutorlsthree, texttutorlsfour, texttutorlsfive;
		public bool totboolone, totbooltwo, totboolthree, totboolfour, totboolfive;
		public bool typewriteronebool;
		public bool typewritertwobool;
		public bool typewriterthreebool;
		public bool typewriterfourbool;
		public bool typewriterfivebool;
		public AudioClip voiceone;
		public AudioClip junglevoice, firehouse, oxygen, gangsterterristsix, caraccidentseven, girlhelpeight, jeepwrecknine, shiplandingten, trucklanding, carcashing, boatunloading, Roadclear, saferoad, waterloadingsnd, typwriterone;
		public AudioClip slidersoundlessfuel;
		public AudioClip mapsoundout;
		public AudioClip levelcompltesound;
		//lowFUelPeep sound
		public AudioClip lowfuelpeepsond;
		/// <summary>
		/// Makes the low-fuel beep in Update sound only once per scene load; nothing here clears
		/// it.
		/// </summary>
		public bool lowfuelpeepbool;
		public bool collsiononcedonebool;
		public AudioClip helistartsound;
		/// <summary>
		/// Set by onraceon after the first start sound, so later presses skip the sound.
		/// </summary>
		public bool helistattbool;
		public GameObject helistartparticles;
		Animator animfemale;
		public AudioClip helpsound, checkpointsound;
		public GameObject Helireddestroyprefab;
		public GameObject fireexplosionpref;
		public GameObject helicontrolsui;
		public GameObject helione;
		public GameObject helicamraone;
		public GameObject waterparticlesdrop;
		public GameObject rainparticles,lightingthunder;
		public GameObject camramoveone;
		public GameObject firstpersoncontrolsUI;
		public GameObject Sliderhelimainwater;
	public float FuelHealth;
	public float FuelTotalhealth = 100f;
	public float FuelHealthSpeed = 10f;
	/// <summary>
	/// Seconds since load, scaled by timeScale; Update starts draining fuel once this passes 5.
	/// </summary>
	public float TimerFuel;
	/// <summary>
	/// Fuel gauge; Update subtracts from its value and reacts at 15 and at 0.
	/// </summary>
	public Slider Fuelcurrenthealth;

	public float waterhealth;
	public Slider watercurrenthealth;
	public float timerwater;

		public float turnSpeed = 50f;
		public GameObject ropesound, ropesoundtwo;
		public GameObject personextra;
		public GameObject camrasideforrescue;
		/// <summary>
		/// Cycles from 0 to just over 16 seconds in Update; between 10 and 16 it triggers
		/// onskipinstruction while startcamrabol is false.
		/// </summary>
		public float timerstart;
		/// <summary>
		/// Set by each level branch of onskipinstruction, which stops Update from calling it again.
		/// </summary>
		public bool startcamrabol;
		public bool animatorrotebool;
		public GameObject ropeheligo;

		public GameObject HelicopterPlayer;

		public GameObject Minimapcanvas;

		public GameObject starfull, starempty;
		public GameObject Ropebutns, magnetbutns, magnetbutnsninelvl, magnetbutnsthirteenlvl, waterbutn;

	public GameObject sliderwatergo;

		public GameObject manforhelpthree, cubemanhelpheli, particlefirecolosion, crates, soundone;


		/// <summary>
		/// Indexed by carshowroom.carindex in Awake, so that index must fall inside this array.
		/// </summary>
		public GameObject[] Cars;

		void Awake()
		{

			// Assigned in Awake, which Unity runs before any Start in the scene, so Instance is
			// ready when Start methods run.
			instance = this;

			// The branches are tried in order and each activates the same entry,
			// Cars[carshowroom.carindex]. When "carpurchased" is nonzero and none of the car1 to
			// car4 flags equals 1, no car is activated.
			if (PlayerPrefs.GetInt("carpurchased",0) == 0) {
				Cars [carshowroom.carindex].SetActive (true);
			} else if (PlayerPrefs.GetInt ("car1purchased", 0) == 1) {
				Cars [carshowroom.carindex].SetActive (true);
			} else if (PlayerPrefs.GetInt ("car2purchased", 0) == 1) {
				Cars [carshowroom.carindex].SetActive (true);
			} else if (PlayerPrefs.GetInt ("car3purchased", 0) == 1) {
				Cars [carshowroom.carindex].SetActive (true);
			} else if (PlayerPrefs.GetInt ("car4purchased", 0) == 1) {
				Cars [carshowroom.carindex].SetActive (true);
			}
		}
		/// <summary>
		/// Read-only access to the instance stored in Awake; it is null until that Awake has run.
		/// </summary>
		public static Gamemanager Instance
		{
			get { return instance; }
		}
		public bool levelhalfcompbool;

	public int countertut;

	public GameObject tutorilslevls;
	public GameObject backstripforlevls;


	// Use this for initialization
	void Start ()
		{
			//these two activate and deactive for level 1 controls
			if(levelselection.levelselected == 1)
			{
				// The level-one control panel is shown only on level 1; every other level hides
				// it.
				gameplaypaneltwo.SetActive (true);
			}
			else
			{
				gameplaypaneltwo.SetActive (false);
			}
		// While ads are not removed ("Removeads" still 0), the banner is hidden at level start.
		if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
				AdsManager.Instance.HideBanner ();
			}
		pausebtn.SetActive (true);
		gameplaypanel.SetActive (true);
			helistartparticles.SetActive (false);
		// Level 1 opens on the tutorial panel instead of the instruction panel and hides the back
		// strip.
		if (levelselection.levelselected == 1) {
			tutorilslevls.SetActive (true);
			instructionpanel.SetActive (false);
			backstripforlevls.SetActive (false);
		} else {
			instructionpanel.SetActive (true);
			tutorilslevls.SetActive (false);
			backstripforlevls.SetActive (true);
		}
			// Turns every optional prop, button and effect off, so the per-level branch below only
			// has to turn on what that level uses.
			sliderwatergo.SetActive (false);
			particlefirecolosion.SetActive (false);
			cubemanhelpheli.SetActive (false);
			manforhelpthree.SetActive (true);
			watercurrenthealth.value = 0;
			Ropebutns.SetActive (false);
			magnetbutns.SetActive (false);
			magnetbutnsninelvl.SetActive (false);
			magnetbutnsthirteenlvl.SetActive (false);
			waterbutn.SetActive (false);
			personextra.SetActive (false);
			ropesound.SetActive (false);
			ropesoundtwo.SetActive (false);
			watercurrenthealth.value = 0;
			camrasideforrescue.SetActive (false);
			rainparticles.SetActive (false);
			lightingthunder.SetActive (false);
			GameObject.FindGameObjectWithTag ("starfull").SetActive (true);
			GameObject.FindGameObjectWithTag ("starempty").SetActive (true);

			helicontrolsui.SetActive (false);
			waterparticlesdrop.SetActive (false);
		// Each branch shows the level's intro text and plays its voice clip once on this object's
		// AudioSource. Level 1 instead disables the helicopter and shows the first-person
		// controls. Level 4 also keeps the helicopter off until onskipinstruction turns it back
		// on. A level number outside 1 to 15 matches no branch.
		if (levelselection.levelselected == 1) {
			HelicopterPlayer.SetActive (false);
			firstpersoncontrolsUI.SetActive (true);



		}
		else if (levelselection.levelselected == 2) {
			textlvltwo.SetActive (true);
			GetComponent<AudioSource>().PlayOneShot(voiceone);
			firstpersoncontrolsUI.SetActive (false); 

		}
		else if (levelselection.levelselected == 3) {
			textlvlthree.SetActive (true);
			GetComponent<AudioSource>().PlayOneShot(junglevoice);
			firstpersoncontrolsUI.SetActive (false);
		}
		else if (levelselection.levelselected == 4) {
			textlvlfour.SetActive (true);
			HelicopterPlayer.SetActive (false);
			firstpersoncontrolsUI.SetActive (false);
			GetComponent<AudioSource>().PlayOneShot(firehouse);
		}
		else if (levelselection.levelselected == 5) {
			// Level 5 turns fog, rain and lightning on; Update keeps setting fog on every frame
			// for this level.
			RenderSettings.fog = true;
			rainparticles.SetActive (true);
			lightingthunder.SetActive (true);
			firstpersoncontrolsUI.SetActive (false);
			textlvlfive.SetActive (true);
			GetComponent<AudioSource>().PlayOneShot(oxygen);

		}
		else if (levelselection.levelselected == 6) {
			// Levels 6 and 7 turn off the soundone object before their own voice clip plays.
			soundone.SetActive (false);
			GetComponent<AudioSource>().PlayOneShot(gangsterterristsix);
			textlvlsix.SetActive (true);
			firstpersoncontrolsUI.SetActive (false);
		}
		else if (levelselection.levelselected == 7) {
			soundone.SetActive (false);
			GetComponent<AudioSource>().PlayOneShot(caraccidentseven);
			textlvlseven.SetActive (true);
		firstpersoncontrolsUI.SetActive (false);
		}
		else if (levelselection.levelselected == 8) {
			// Level 8 shows text with no voice clip, and level 9 leaves the first-person controls
			// as the scene has them.
			textlvleight.SetActive (true);
		firstpersoncontrolsUI.SetActive (false);
		}
		else if (levelselection.levelselected == 9) {
			GetComponent<AudioSource>().PlayOneShot(jeepwrecknine);
			textlvlnine.SetActive (true);
		}
		else if (levelselection.levelselected == 10) {
			GetComponent<AudioSource>().PlayOneShot(shiplandingten);
			textlvlten.SetActive (true);
			firstpersoncontrolsUI.SetActive (false);
		}
		else if (levelselection.levelselected == 11) {
			GetComponent<AudioSource>().PlayOneShot(trucklanding);
			textlvleleven.SetActive (true);
			firstpersoncontrolsUI.SetActive (false);
		}
		else if (levelselection.levelselected == 12) {
			GetComponent<AudioSource>().PlayOneShot(carcashing);
			textlvltwelve.SetActive (true);
			firstpersoncontrolsUI.SetActive (false);
		}
		else if (levelselection.levelselected == 13) {
			GetComponent<AudioSource>().PlayOneShot(boatunloading);
			textlvlthirteen.SetActive (true);
			firstpersoncontrolsUI.SetActive (false);
		}
		else if (levelselection.levelselected == 14) {
			textlvlfouteen.SetActive (true);
				GetComponent<AudioSource>().PlayOneShot(Roadclear);
			firstpersoncontrolsUI.SetActive (false);
		}
		else if (levelselection.levelselected == 15) {
			textlvlfifteen.SetActive (true);
					GetComponent<AudioSource>().PlayOneShot(saferoad);
					firstpersoncontrolsUI.SetActive (false);
		}
}
	/// <summary>
	/// Lowering the rope also sets ropedwncomebool, which nothing in this class clears, so it stays
	/// true after onropedownoff.
	/// </summary>
	public void onropedownon()
	{
		ropedown = true;
		ropedwncomebool = true;
	}
	public void onropedownoff()
	{
		ropedown = false;
	}
	public void onropeupon()
	{

		ropeup = true;
	}
	public void onropeupoff()
	{
		ropeup = false;
	}
	/// <summary>
	/// Starts the engine. animatorrotebool stays set from the first press on, and helistattbool
	/// lets the start sound play only on the first press in the scene.
	/// </summary>
	public void onraceon(){
		animatorrotebool = true;
		if (!helistattbool) {
			GetComponent<AudioSource> ().PlayOneShot (helistartsound);
			helistattbool = true;
		}
			raceon = true;
	}
	public void onraceoff(){
			raceon = false;
		}
		public void onbrakeon(){
		
			brakeon = true;
		}
		public void onbrakeoff(){
			brakeon = false;
		}
		/// <summary>
		/// Hold-button handlers: true on press, false on release. Update overwrites forwardon,
		/// brakeon, leftsideon and rightsideon from the joystick, so a value set by a button is
		/// cleared on the next frame in which the matching axis reads exactly 0.
		/// </summary>
		public void onforwardon(bool press)
		{
			if (press == true) {
				forwardon = true;
			}
			else {
				forwardon = false;
			}
		}
		public void onrightsideon(bool press)
		{
			if (press == true) {
				rightsideon = true;
			}
			else {
				rightsideon = false;
			}
		}
		public void onleftsideon(bool press)
		{
			if (press == true) {
				leftsideon = true;
			}
			else {
				leftsideon = false;
			}
		}
		/// <summary>
		/// The tilt and lift flags are only set by these handlers; Update never touches them.
		/// </summary>
		public void onrighttilt(bool press)
		{
			if (press == true) {
				righttilt = true;
		} 
		else {
				righttilt = false;
		}
		}
public void onlefttilt(bool press)
{
	if (press == true) {
		lefttilt = true;
	} 
	else {
		lefttilt = false;
		}
	}
		public void onliftdown(bool press )
	{
		if (press == true) {
			liftdown = true;
		} else {
			liftdown = false;
		}
	}
	//instruction panel skip to start game
	public void onskipinstruction()
	{
		// Called from the instruction panel's skip button, or by Update after ten seconds. Each
		// level from 2 to 15 enables the helicopter and its controls, hides the instruction panel
		// and the object tagged "movecamra", and sets startcamrabol. The levels differ only in
		// which rope, water and slider controls they add. Level 1 has no branch, so nothing
		// changes and startcamrabol stays false.
		if (levelselection.levelselected == 2) {
			helicontrolsui.SetActive (true);
			firstpersoncontrolsUI.SetActive (false);
			instructionpanel.SetActive (false);
			startcamrabol = true;
			HelicopterPlayer.SetActive (true);
			// FindGameObjectWithTag only returns active objects, so the tagged camera object must
			// still be active when this runs.
			GameObject.FindGameObjectWithTag ("movecamra").SetActive (false);

		}

		if (levelselection.levelselected == 3) {
			Ropebutns.SetActive (true);
			HelicopterPlayer.SetActive (true);
			helicontrolsui.SetActive (true);
			instructionpanel.SetActive (false);
			GameObject.FindGameObjectWithTag ("movecamra").SetActive (false);
			startcamrabol = true;


		}
		if (levelselection.levelselected == 4) {
			// Levels 4 and 7 add the water slider and water button to the rope buttons.
			sliderwatergo.SetActive (true);
			waterbutn.SetActive (true);
			Ropebutns.SetActive (true);
			HelicopterPlayer.SetActive (true);
			helicontrolsui.SetActive (true);
			instructionpanel.SetActive (false);
			GameObject.FindGameObjectWithTag ("movecamra").SetActive (false);
			startcamrabol = true;

		}
		if (levelselection.levelselected == 5) {
			HelicopterPlayer.SetActive (true);
			helicontrolsui.SetActive (true);
			instructionpanel.SetActive (false);
			GameObject.FindGameObjectWithTag ("movecamra").SetActive (false);
			startcamrabol = true;


		}
		if (levelselection.levelselected == 6) {
			Ropebutns.SetActive (true);
			HelicopterPlayer.SetActive (true);
			helicontrolsui.SetActive (true);
			instructionpanel.SetActive (false);
			GameObject.FindGameObjectWithTag ("movecamra").SetActive (false);
			startcamrabol = true;


		}
		if (levelselection.levelselected == 7) {
			sliderwatergo.SetActive (true);
			Ropebutns.SetActive (true);
			waterbutn.SetActive (true);
			HelicopterPlayer.SetActive (true);
			helicontrolsui.SetActive (true);
			instructionpanel.SetActive (false);
			GameObject.FindGameObjectWithTag ("movecamra").SetActive (false);
			startcamrabol = true;


		}
		if (levelselection.levelselected == 8) {
			// Level 8 keeps the rope buttons hidden.
			Ropebutns.SetActive (false);
			HelicopterPlayer.SetActive (true);
			helicontrolsui.SetActive (true);
			instructionpanel.SetActive (false);
			GameObject.FindGameObjectWithTag ("movecamra").SetActive (false);
			startcamrabol = true;

		}
		if (levelselection.levelselected == 9) {
			Ropebutns.SetActive (true);
			HelicopterPlayer.SetActive (true);
			helicontrolsui.SetActive (true);
			instructionpanel.SetActive (false);
			GameObject.FindGameObjectWithTag ("movecamra").SetActive (false);
			startcamrabol = true;


		}
		if (levelselection.levelselected == 10) {
			HelicopterPlayer.SetActive (true);
			helicontrolsui.SetActive (true);
			instructionpanel.SetActive (false);
			GameObject.FindGameObjectWithTag ("movecamra").SetActive (false);
			startcamrabol = true;


		}
		if (levelselection.levelselected == 11) {
			HelicopterPlayer.SetActive (true);
			helicontrolsui.SetActive (true);
			instructionpanel.SetActive (false);
			GameObject.FindGameObjectWithTag ("movecamra").SetActive (false);
			startcamrabol = true;

		}
		if (levelselection.levelselected == 12) {
			HelicopterPlayer.SetActive (true);
			helicontrolsui.SetActive (true);
			instructionpanel.SetActive (false);			
			GameObject.FindGameObjectWithTag ("movecamra").SetActive (false);
			startcamrabol = true;

		}
		if (levelselection.levelselected == 13) {
			Ropebutns.SetActive (true);
			HelicopterPlayer.SetActive (true);
			helicontrolsui.SetActive (true);
			instructionpanel.SetActive (false);
			GameObject.FindGameObjectWithTag ("movecamra").SetActive (false);
			startcamrabol = true;


		}
		if (levelselection.levelselected == 14) {
			Ropebutns.SetActive (true);
			HelicopterPlayer.SetActive (true);
			helicontrolsui.SetActive (true);
			instructionpanel.SetActive (false);
			GameObject.FindGameObjectWithTag ("movecamra").SetActive (false);
			startcamrabol = true;


		}
		if (levelselection.levelselected == 15) {
			HelicopterPlayer.SetActive (true);
			helicontrolsui.SetActive (true);
			instructionpanel.SetActive (false);
			GameObject.FindGameObjectWithTag ("movecamra").SetActive (false);
			startcamrabol = true;

		}



	}


	//instructipn panel close point
	public void onokinstrction()
	{
		// Closing the instruction panel also sets timeScale to 1, so it resumes the game if time
		// was frozen.
		instructionpanel.SetActive (false);
		Time.timeScale = 1;
	}

	public void onpause()
	{
		// With ads enabled, pausing hides the banner and asks AdsManager for its pause ad and
		// large native ad.
		if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
			AdsManager.Instance.HideBanner ();
			AdsManager.Instance.LevelPauseddd ();
			AdsManager.Instance.nativeaddLarge ();
		}
		// Level 1 uses gameplaypaneltwo for its controls, so that panel is hidden on level 1;
		// other levels hide gameplaypanel.
		if (levelselection.levelselected == 1) {
			pausebtn.SetActive (false);
			pausepanel.SetActive (true);
			gameplaypaneltwo.SetActive(false);
		} else {
			pausebtn.SetActive (false);
			gameplaypanel.SetActive (false);
			pausepanel.SetActive (true);
		}
		// Zero timeScale makes Time.deltaTime 0, so the timers in Update stop advancing, and the
		// fuel drain is skipped by its own timeScale check.
		AudioListener.volume = 0;
		Time.timeScale = 0;
		
	}

	public void onresume()
	{
		// Volume goes back to 1 whatever the saved "Sound" setting is, unlike onrestart and
		// onmainmenu, which read it.
		AudioListener.volume = 1;
		if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
			//destrooy banner and nativeads
			AdsManager.Instance.HideBanner ();
			AdsManager.Instance.Nativealargedestroy ();
		}
		// Level 1 restores gameplaypaneltwo and keeps gameplaypanel hidden; other levels restore
		// gameplaypanel.
		if (levelselection.levelselected == 1) {
			pausebtn.SetActive (true);
			gameplaypanel.SetActive (false);
			gameplaypaneltwo.SetActive (true);
			pausepanel.SetActive (false);
		} else {
			Debug.Log ("else comng");
			pausebtn.SetActive (true);
			gameplaypanel.SetActive (true);
			pausepanel.SetActive (false);
		}
		
		Time.timeScale = 1;
	}
	//invoking level complte after 2 seconds for gameplay so tht people see it happen
	public void onlevelcomplteinvoke()
	{
		// Invoke counts scaled time, so the two-second delay stops while timeScale is 0, and
		// onlevelcomplete runs only after the game resumes.
		Invoke ("onlevelcomplete", 2);
	}
	public void onlevelcomplete()
	{
		if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
			AdsManager.Instance.LevelCompleteee();
			//show banner
			AdsManager.Instance.ShowBannerAtTopleft ();
			AdsManager.Instance.nativeaddLarge();
		}
			// Stores the highest level finished; GetInt returns 0 when "Unlocked" is unset. For
			// example, with "Unlocked" at 4, finishing level 3 leaves it at 4 and finishing level
			// 5 writes 5.
			if(levelselection.levelselected > PlayerPrefs.GetInt("Unlocked"))
		{
			PlayerPrefs.SetInt("Unlocked", levelselection.levelselected);
		}
		completepanel.SetActive (true);
		Minimapcanvas.SetActive (false);
		// Level 1 also hides its own control panel, first-person controls and pause button; other
		// levels hide only gameplaypanel.
		if (levelselection.levelselected == 1) {
			gameplaypanel.SetActive (false);
			gameplaypaneltwo.SetActive (false);
			pausebtn.SetActive (false);
			firstpersoncontrolsUI.SetActive (false);
		} else {
			gameplaypanel.SetActive (false);

		}
		// The game stays frozen behind the complete panel until a scene-loading button sets
		// timeScale back to 1.
		Time.timeScale = 0;
	}
	//invoking faile panel so Sound effects can happen first infvoking potential for faile panel happening
	public void onlevelfailinvoke()
	{
	// Waits five seconds of scaled time before the fail panel, so the wait lasts longer if time is
	// frozen in the meantime.
	Invoke ("onlevelfail", 5 );
	}
	public void onlevelfail()
	{
		if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
			//show banner
			AdsManager.Instance.ShowBannerAtTopleft ();
			AdsManager.Instance.LevelFailleddd ();
			AdsManager.Instance.nativeaddLarge();
		}
		// Unlike onlevelcomplete, failing leaves the gameplay panel and pause button visible under
		// the fail panel.
		failpanel.SetActive (true);
		Time.timeScale = 0;
		
	}

	//buttons
	public void onrestart()
	{
		if (PlayerPrefs.GetInt ("Removeads", 0) == 0) {
			AdsManager.Instance.Nativealargedestroy ();
		}
		// Reloads the current scene by index. timeScale and AudioListener.volume are static and
		// carry across scene loads, so both are reset here, and a saved "Sound" value of "muted"
		// keeps audio at 0.
		Application.LoadLevel (Application.loadedLevel);
		Time.timeScale = 1;
		AudioListener.volume = PlayerPrefs.GetString ("Sound") == "muted" ? 0 : 1;
	}
	//levels
	public void onnextlevel()
	{
		// Loads the "levels" scene rather than a level number, and leaves AudioListener.volume as
		// it is.
		Application.LoadLevel ("levels");
		Time.timeScale = 1;	

	}

	public void onmainmenu()
	{
		Application.LoadLevel ("Mainmenu");
		Time.timeScale = 1;
		AudioListener.volume = PlayerPrefs.GetString ("Sound") == "muted" ? 0 : 1;

	}

		public float moveSpeed;

		/// <summary>
		/// Last joystick axis values read in Update through CnControls.
		/// </summary>
		public float Ho, Vi;

	public GameObject pausebtn;
	public GameObject oxygencylinders;
	// Update is called once per frame
		void Update () {
		// On level 1 the tutorial follows tutorials.Instance.counter: steps 0 to 4 each show one
		// of the five texts with the first-person controls hidden, and step 5 hands over to the
		// controls.
		if (levelselection.levelselected == 1) {
			if (tutorials.Instance.counter == 0) {
				tutorilslevls.SetActive (true);
				firstpersoncontrolsUI.SetActive (false);
				texttutorlsone.SetActive (true);
				texttutorlstwo.SetActive (false);
				texttutorlsthree.SetActive (false);
				texttutorlsfour.SetActive (false);
				texttutorlsfive.SetActive (false);
			}
			if (tutorials.Instance.counter == 1) {
			// Each step's totbool flag plays the step sound only on the first frame of that step,
			// though the panels are set again every frame. A counter above 5 matches no block and
			// leaves the panels as they were.
			if (!totboolone) {
				GetComponent<AudioSource> ().PlayOneShot (Instance.levelcompltesound);
			totboolone = true;
			}
					firstpersoncontrolsUI.SetActive (false);
			texttutorlsone.SetActive (false);
			texttutorlstwo.SetActive (true);
			texttutorlsthree.SetActive (false); 
			texttutorlsfour.SetActive (false);
			texttutorlsfive.SetActive (false);
			Debug.Log ("Counter works");
			}
			if (tutorials.Instance.counter == 2) {
			if (!totbooltwo) {
				GetComponent<AudioSource> ().PlayOneShot (Instance.levelcompltesound);
			totbooltwo = true;
			}
					firstpersoncontrolsUI.SetActive (false);
			texttutorlsone.SetActive (false);
			texttutorlstwo.SetActive (false);
			texttutorlsthree.SetActive (true);
			texttutorlsfour.SetActive (false);
			texttutorlsfive.SetActive (false);
			Debug.Log ("Counter works");
			}
			if (tutorials.Instance.counter == 3) {
			if (!totboolthree) {
				GetComponent<AudioSource> ().PlayOneShot (Instance.levelcompltesound);
			totboolthree = true;
			}
					firstpersoncontrolsUI.SetActive (false);
			texttutorlsone.SetActive (false);
			texttutorlstwo.SetActive (false);
			texttutorlsthree.SetActive (false);
			texttutorlsfour.SetActive (true);
			texttutorlsfive.SetActive (false);
			Debug.Log ("Counter works");
			}
			if (tutorials.Instance.counter == 4) {
			if (!totboolfour) {
				GetComponent<AudioSource> ().PlayOneShot (Instance.levelcompltesound);
			totboolfour = true;
			}
					firstpersoncontrolsUI.SetActive (false);
			texttutorlsone.SetActive (false);
			texttutorlstwo.SetActive (false);
			texttutorlsthree.SetActive (false);
			texttutorlsfour.SetActive (false);
			texttutorlsfive.SetActive (true);
			Debug.Log ("Counter works");
			}
			if (tutorials.Instance.counter == 5) {
			if (!totboolfive) {
				GetComponent<AudioSource> ().PlayOneShot (Instance.levelcompltesound);
			totboolfive = true;
			}
				// Step 5 ends the tutorial: the tutorial panel is hidden and the first-person
				// controls are shown.
				firstpersoncontrolsUI.SetActive (true);
				tutorilslevls.SetActive (false);
			texttutorlsone.SetActive (false);
			texttutorlstwo.SetActive (false);
			texttutorlsthree.SetActive (false);
			texttutorlsfour.SetActive (false);
			texttutorlsfive.SetActive (false);
					firstpersoncontrolsUI.SetActive (true);
			Debug.Log ("Counter works");
			}
		}

	
			// Joystick mapping. A zero axis clears its pair of flags; otherwise only values past a
			// threshold change them. Horizontal needs -0.7 or less for left and 0.8 or more for
			// right, so a reading of 0.5 keeps the flags from earlier frames.
			Ho = CnControls.CnInputManager.GetAxis ("Horizontal");
			Vi = CnControls.CnInputManager.GetAxis ("Vertical");
			if (Ho == 0) {
			leftsideon = false;
			rightsideon = false;
			}
			if (Vi == 0) {
			forwardon = false;
			brakeon = false;
			}
			if (Ho != 0) {
				if (Ho <= -.7f) {
			leftsideon = true;
			forwardon = false;
			rightsideon = false;
			Debug.Log ("left");
			}
			else if (Ho >= .8f) {
			rightsideon = true;
			forwardon = false;
			leftsideon = false;
			Debug.Log ("right");
			}
			}
			// Vertical is applied after horizontal and clears the side flags, so it wins on
			// diagonals. Example: Ho -0.9 and Vi -0.6 first set leftsideon, then the brake branch
			// clears it, leaving only brakeon. Forward at 0.8 or more does not clear brakeon; only
			// a zero reading does.
			if (Vi != 0) {	
				if(Vi < -.5f) {
				Debug.Log ("down");
				brakeon = true;
				rightsideon = false;
				forwardon = false;
				leftsideon = false;
			}
			else if (Vi >= .8f) {
			forwardon = true;
			rightsideon = false;
			leftsideon = false;
			Debug.Log ("up");
			}
			}
			timerwater += Time.deltaTime;
			TimerFuel += Time.deltaTime;
			// TimerFuel is never reset here, so after the first five seconds fuel drains on every
			// unpaused frame. The amount is per frame: 0.007 on levels 1 to 3, 0.009 on 4 to 6,
			// and 0.01 on the rest. At 60 frames per second on level 2, that is 0.42 per second.
			if (TimerFuel > 5 && Time.timeScale > 0) {
			if (levelselection.levelselected == 1 || levelselection.levelselected == 2 || levelselection.levelselected == 3) {
			Fuelcurrenthealth.value -= .007f;
			}
			else if (levelselection.levelselected == 4 || levelselection.levelselected == 5 || levelselection.levelselected == 6) {
			Fuelcurrenthealth.value -= .009f;
			}
			else {
				Fuelcurrenthealth.value -= .01f;
			}
			}
			// The low-fuel beep sounds once at 15 or below.
			if (Fuelcurrenthealth.value <= 15 && !lowfuelpeepbool) {
			GetComponent<AudioSource>().PlayOneShot(lowfuelpeepsond);
			lowfuelpeepbool = true;
			}
			// Reaching 0 calls onlevelfail directly, with no five-second delay, and sliderzerobool
			// stops the call from repeating each frame.
			if (Fuelcurrenthealth.value <= 0 && !sliderzerobool) {
			onlevelfail ();
			sliderzerobool = true;
			}
			//if level is 5 then fog is on

			if (levelselection.levelselected == 5) {
			RenderSettings.fog = true;
			}

			timerstart += Time.deltaTime;
			// After ten seconds with the instructions not yet skipped, onskipinstruction is called
			// each frame until it sets startcamrabol. On level 1 it never sets it, so the call
			// repeats from 10 to 16 seconds of every cycle and changes nothing.
			if (timerstart > 10 && !startcamrabol) {
			onskipinstruction ();
			}
			// Wraps the timer back to 0 after 16 seconds, so the auto-skip window opens again each
			// cycle while startcamrabol is false.
			if (timerstart > 16) {
			timerstart = 0;
			}
	}
}
