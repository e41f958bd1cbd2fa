/*
 * Checks the menu scenes, each loaded fresh with Load. This covers the main menu's quit panel,
 * links and sound switch, and the level list gated by the saved Unlocked value. It also covers the
 * model showroom, where saved points buy models, and the scene each button leads to.
 */
using UnityEngine;
using Xunit;

/// <summary>Jobs 1 to 6: main menu, sound, back key, level list, showroom and buying.</summary>
public class MenuTests : GameTest
{
	[Fact]
	public void MainMenuPanelsKeysAndButtons()
	{
		Load("Mainmenu");
		var menu = Find("Mainmenu").GetComponent<Mainmenu>();
		Assert.False(menu.levelquitpanel.activeSelf);
		menu.onquitpressnew();
		Assert.True(menu.levelquitpanel.activeSelf);
		menu.onnoquit();
		Assert.False(menu.levelquitpanel.activeSelf);
		// Escape toggles the quit panel and mutes while it is open; closing it with onnoquit after
		// a third Escape must still bring the volume back to 1.
		Host.Press(KeyCode.Escape);
		Frames(0.05f);
		Assert.True(menu.levelquitpanel.activeSelf);
		Assert.Equal(0f, AudioListener.volume);
		Host.Press(KeyCode.Escape);
		Frames(0.05f);
		Assert.False(menu.levelquitpanel.activeSelf);
		Assert.Equal(1f, AudioListener.volume);
		Host.Press(KeyCode.Escape);
		Frames(0.05f);
		menu.onnoquit();
		Assert.Equal(1f, AudioListener.volume);
		menu.onrateus();
		Assert.Contains("Application.OpenURL https://play.google.com/store/apps/details?id=", output.ToString());
		menu.onyesquit();
		Assert.Equal(1, Count("Application.Quit"));
		menu.onplay();
		Frames(0.05f);
		Assert.Equal("levels", Scene);
	}

	[Fact]
	public void SoundSwitchTogglesSavesAndRestores()
	{
		Load("Mainmenu");
		var sound = Find("Mainmenu").GetComponent<mutesounds>();
		sound.onClick();
		Assert.Equal((0f, "muted", true, false), (AudioListener.volume, PlayerPrefs.GetString("Sound"), sound.muteButton.activeSelf, sound.enableButton.activeSelf));
		sound.onClick();
		Assert.Equal((1f, "enabled", false, true), (AudioListener.volume, PlayerPrefs.GetString("Sound"), sound.muteButton.activeSelf, sound.enableButton.activeSelf));
		PlayerPrefs.SetString("Sound", "muted");
		Load("Mainmenu");
		Assert.Equal(0f, AudioListener.volume);
		Assert.True(Find("Mainmenu").GetComponent<mutesounds>().muted);
	}

	[Fact]
	public void BackKeyQuitsWhenNoBackAdShows()
	{
		Load("Mainmenu");
		Assert.Contains("StartApp: loadAd", output.ToString());
		// Releasing Escape with no ad shown reaches the ad library's back-press hook and quits
		// once.
		Host.Release(KeyCode.Escape);
		Frames(0.05f);
		Assert.Contains("StartApp: onBackPressed Mainmenu", output.ToString());
		Assert.Equal(1, Count("Application.Quit"));
	}

	[Fact]
	public void LevelListOpensUnlockedLevelsAndLoadsTheChosenOne()
	{
		PlayerPrefs.SetInt("Unlocked", 2);
		Load("levels");
		var buttons = Find("levelbuttons").transform;
		// With Unlocked at 2 the first three buttons, indexes 0 to 2, are usable and the other
		// seventeen are not.
		for (int i = 0; i < 20; i++)
			Assert.Equal(i <= 2, buttons.GetChild(i).GetComponent<UnityEngine.UI.Button>().interactable);
		var list = Find("levels").GetComponent<levelselection>();
		list.ButtonClick("5");
		Assert.True(list.loadingscreen.activeSelf);
		Assert.Equal(5, levelselection.levelselected);
		Frames(0.05f);
		Assert.Equal("heliselection", Scene);
		Load("levels");
		Find("levels").GetComponent<levelselection>().ButtonClick("17");
		Frames(0.05f);
		// Level 17 goes straight to a scene named Levelone with a capital L, a different name from
		// the levelone used elsewhere.
		Assert.Equal(("Levelone", 17), (Scene, levelselection.levelselected));
		Load("levels");
		Find("levels").GetComponent<levelselection>().onbackfromlevelstomain();
		Frames(0.05f);
		Assert.Equal("Mainmenu", Scene);
	}

	[Fact]
	public void ShowroomCyclesModelsWithPricesAndButtons()
	{
		PlayerPrefs.SetFloat("highscores", 1234f);
		PlayerPrefs.SetInt("car2purchased", 1);
		levelselection.levelselected = 2;
		Load("heliselection");
		var room = carshowroom.Instance;
		Assert.Equal("1234", room.score.text);
		string[] prices = { "2500", "4500", "6500", "8500", "Free" };
		// Starting from index 0, five showNext calls visit 1, 2, 3, 4 and wrap to 0, so prices[i]
		// is the price after step i: 2500 for index 1 up to Free for index 0. Only the free model
		// and model 2, saved as purchased, offer Play.
		for (int i = 0; i < 5; i++)
		{
			room.showNext();
			int shown = (i + 1) % 5;
			Assert.Equal(shown, carshowroom.carindex);
			for (int c = 0; c < 5; c++) Assert.Equal(c == shown, room.Cars[c].activeSelf);
			Assert.Equal(prices[i], Find("price").GetComponent<UnityEngine.UI.Text>().text);
			bool play = shown == 0 || shown == 2;
			Assert.Equal((play, !play, !play), (room.Playbtn.activeSelf, room.lockbtn.activeSelf, room.buybtn.activeSelf));
		}
		// showPrevious from index 0 wraps to the last model, 4.
		room.showPrevious();
		Assert.Equal(4, carshowroom.carindex);
		room.onplay();
		Frames(0.05f);
		Assert.Equal("levelone", Scene);
		Load("heliselection");
		carshowroom.Instance.onplayback();
		Frames(0.05f);
		Assert.Equal("modelevels", Scene);
		Load("heliselection");
		carshowroom.Instance.onbackfromselections();
		Frames(0.05f);
		Assert.Equal("levels", Scene);
	}

	[Fact]
	public void BuyingWithPointsUnlocksTheModel()
	{
		PlayerPrefs.SetFloat("highscores", 3000f);
		levelselection.levelselected = 2;
		Load("heliselection");
		carshowroom.Instance.showNext();
		// Buying model 1 for 2500 out of 3000 leaves 500 and saves it as purchased; the next model
		// costs more than 500, so the low-score panel opens instead.
		carselectorscript.Instance.onopencars();
		Assert.Equal((500f, 1), (PlayerPrefs.GetFloat("highscores"), PlayerPrefs.GetInt("car1purchased")));
		Assert.True(carshowroom.Instance.Playbtn.activeSelf);
		Assert.False(carselectorscript.Instance.Lowscorepanel.activeSelf);
		carshowroom.Instance.showNext();
		carselectorscript.Instance.onopencars();
		Assert.True(carselectorscript.Instance.Lowscorepanel.activeSelf);
		carselectorscript.Instance.onoklowscore();
		Assert.False(carselectorscript.Instance.Lowscorepanel.activeSelf);
		carselectorscript.Instance.onplayextra();
		Frames(0.05f);
		Assert.Equal("levelone", Scene);
	}
}
