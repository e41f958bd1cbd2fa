// Plays Unity's part for one game: loads the scenes, runs frames and gives the clicks, keys,
// joystick and physics messages a player's game would, printing what the game did.
using UnityEngine;

static class Program
{
	static void Frames(float seconds)
	{
		for (float t = 0; t < seconds - 0.001f; t += 0.05f) Host.Step(0.05f);
	}

	static void Say(string what) { Debug.Log("> " + what); }

	static T Find<T>(string name) { return GameObject.Find(name).GetComponent<T>(); }

	static void Main()
	{
		Scenes.Load("Mainmenu");
		Frames(0.1f);
		var menu = Find<Mainmenu>("Mainmenu");
		Say("sound button");
		Find<mutesounds>("Mainmenu").onClick();
		Debug.Log("Sound: " + PlayerPrefs.GetString("Sound") + ", volume " + AudioListener.volume);
		Find<mutesounds>("Mainmenu").onClick();
		Debug.Log("Sound: " + PlayerPrefs.GetString("Sound") + ", volume " + AudioListener.volume);
		Say("Escape");
		Host.Press(KeyCode.Escape);
		Frames(0.05f);
		Debug.Log("quit panel shown: " + menu.levelquitpanel.activeSelf + ", volume " + AudioListener.volume);
		Say("Escape again, released");
		Host.Press(KeyCode.Escape);
		Host.Release(KeyCode.Escape);
		Frames(0.05f);
		Debug.Log("quit panel shown: " + menu.levelquitpanel.activeSelf + ", volume " + AudioListener.volume);
		Say("rate us");
		menu.onrateus();
		Say("Play");
		menu.onplay();
		Frames(0.1f);

		Say("level 2");
		ShowUnlocked();
		Find<levelselection>("levels").ButtonClick("2");
		Frames(0.1f);
		Debug.Log("levelselected " + levelselection.levelselected);

		var room = Find<carshowroom>("showroom");
		Debug.Log("points " + room.score.text + ", model " + carshowroom.carindex + " Play shown: " + room.Playbtn.activeSelf);
		Say("Next");
		room.showNext();
		Debug.Log("model " + carshowroom.carindex + " shown: " + room.Cars[1].activeSelf + ", lock shown: " + room.lockbtn.activeSelf);
		Say("buy");
		Find<carselectorscript>("showroom").onopencars();
		Debug.Log("low score panel shown: " + carselectorscript.Instance.Lowscorepanel.activeSelf);
		Find<carselectorscript>("showroom").onoklowscore();
		Say("Previous, Play");
		room.showPrevious();
		room.onplay();
		Frames(0.1f);

		var gm = Gamemanager.Instance;
		var heli = GameObject.FindGameObjectWithTag("helicopter");
		Debug.Log("instruction panel shown: " + gm.instructionpanel.activeSelf + ", helicopter at " + heli.transform.position);
		Say("skip the instruction");
		gm.onskipinstruction();
		Debug.Log("controls shown: " + gm.helicontrolsui.activeSelf + ", intro camera on: " + (GameObject.Find("movecamra") != null));
		Say("lift off: race on for 0.5 s, then 2 s climbing");
		gm.onraceon();
		Frames(0.5f);
		gm.onraceoff();
		Frames(2f);
		Debug.Log("engine force " + HelicopterController.Instance._engineForce.ToString("F1") + ", helicopter at " + heli.transform.position);
		Say("lift down for 0.5 s");
		gm.onliftdown(true);
		Frames(0.5f);
		gm.onliftdown(false);
		Debug.Log("engine force " + HelicopterController.Instance._engineForce.ToString("F1") + ", helicopter at " + heli.transform.position);
		Say("joystick forward for 2 s");
		Host.SetAxis("Vertical", 1f);
		Frames(2f);
		Say("joystick right for 1 s");
		Host.SetAxis("Vertical", 0f);
		Host.SetAxis("Horizontal", 1f);
		Frames(1f);
		Host.SetAxis("Horizontal", 0f);
		Frames(0.05f);
		Debug.Log("helicopter at " + heli.transform.position + ", heading " + heli.transform.eulerAngles.y.ToString("F0"));
		Say("tilt left for 1 s");
		gm.onlefttilt(true);
		Frames(1f);
		gm.onlefttilt(false);
		Debug.Log("helicopter at " + heli.transform.position + ", fuel " + gm.Fuelcurrenthealth.value.ToString("F2"));
		Say("checkpoint");
		var body = GameObject.Find("playernew").GetComponent<Collider>();
		GameObject.Find("checkpoint").SendMessage("OnTriggerEnter", body);
		Frames(0.05f);
		Debug.Log("half complete: " + gm.levelhalfcompbool + ", checkpoint left: " + (GameObject.Find("checkpoint") != null));
		Say("the base");
		GameObject.Find("base").SendMessage("OnTriggerEnter", body);
		Frames(2.1f);
		Debug.Log("complete panel shown: " + gm.completepanel.activeSelf + ", timeScale " + Time.timeScale);
		Debug.Log("Unlocked " + PlayerPrefs.GetInt("Unlocked") + ", highscores " + PlayerPrefs.GetFloat("highscores"));
		Say("next level");
		gm.onnextlevel();
		Frames(0.1f);
		ShowUnlocked();
	}

	static void ShowUnlocked()
	{
		var buttons = GameObject.Find("levelbuttons").transform;
		string open = "";
		for (int i = 0; i < buttons.childCount; i++)
			if (buttons.GetChild(i).GetComponent<UnityEngine.UI.Button>().interactable) open += " " + (i + 1);
		Debug.Log("levels open:" + open);
	}
}
