/*
 * Checks a level from load to exit in the levelone scene. This covers the set-up chosen by the
 * static level and model index, the intro and tutorial, flight by buttons and axes, fuel, and
 * pause. It also covers completion and failure with their delayed panels, and the scene each exit
 * button loads. Timings are pinned by pairs of Frames calls that bracket the moment something must
 * happen.
 */
using UnityEngine;
using Xunit;

/// <summary>Jobs 7 to 15: a level's set-up, start, tutorial, flight, fuel, pause, its end and after.</summary>
public class LevelTests : GameTest
{
	[Fact]
	public void LevelSetUpShowsTheChosenModelGroupSpawnAndIntro()
	{
		carshowroom.carindex = 2;
		var gm = Level(5);
		// Only the entry at carindex, 2, of the five may be active.
		for (int c = 0; c < 5; c++) Assert.Equal(c == 2, gm.Cars[c].activeSelf);
		var groups = gm.GetComponent<levelbaseobjects>();
		Assert.True(groups.levelfiveobjects.activeSelf);
		Assert.False(groups.levelfourobjects.activeSelf || groups.levelsixobjects.activeSelf || groups.leveloneobjects.activeSelf);
		// On level 5 the helicopter starts at child 4 of spawnpoints; only z is compared.
		Assert.Equal(Find("spawnpoints").transform.GetChild(4).position.z, Heli.transform.position.z);
		Assert.True(gm.textlvlfive.activeSelf);
		Assert.Contains("sound: oxygen", output.ToString());
		Assert.Contains("sound: helpsound", output.ToString());
		Assert.True(RenderSettings.fog && gm.rainparticles.activeSelf && gm.lightingthunder.activeSelf);
		Assert.False(rendermesh.Instance.rendrope.enabled || rendermesh.Instance.rendballwater.enabled || rendermesh.Instance.magnet.enabled);
		Assert.True(gm.instructionpanel.activeSelf);
		Assert.False(gm.tutorilslevls.activeSelf);
		gm = Level(4);
		Assert.True(rendermesh.Instance.rendrope.enabled && rendermesh.Instance.rendballwater.enabled);
		Assert.False(rendermesh.Instance.magnet.enabled || RenderSettings.fog);
	}

	[Fact]
	public void SkippingTheInstructionStartsTheFlight()
	{
		var gm = Level(4);
		Assert.False(gm.HelicopterPlayer.activeSelf);
		Assert.NotNull(Find("movecamra"));
		gm.onskipinstruction();
		Assert.True(gm.HelicopterPlayer.activeSelf && gm.helicontrolsui.activeSelf && gm.Ropebutns.activeSelf && gm.waterbutn.activeSelf);
		Assert.False(gm.instructionpanel.activeSelf);
		Assert.Null(Find("movecamra"));
		gm = Level(2);
		// Without a skip the controls appear on their own: off after 196 steps, on after 6 more,
		// so counting the load frame the moment falls between 9.85 and 10.15 seconds.
		Frames(9.8f);
		Assert.False(gm.helicontrolsui.activeSelf);
		Frames(0.3f);
		Assert.True(gm.helicontrolsui.activeSelf);
		Assert.Null(Find("movecamra"));
		gm.instructionpanel.SetActive(true);
		Time.timeScale = 0;
		gm.onokinstrction();
		Assert.False(gm.instructionpanel.activeSelf);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void TutorialTapsWalkThroughItsTexts()
	{
		var gm = Level(1);
		Assert.True(gm.tutorilslevls.activeSelf && gm.texttutorlsone.activeSelf);
		Assert.False(gm.instructionpanel.activeSelf || gm.HelicopterPlayer.activeSelf);
		Find("tutorial").SendMessage("OnMouseDown");
		Frames(0.05f);
		Assert.True(gm.texttutorlstwo.activeSelf);
		Assert.False(gm.texttutorlsone.activeSelf);
		Assert.Equal(1, Count("sound: levelcompltesound"));
		for (int i = 0; i < 4; i++) Find("tutorial").SendMessage("OnMouseDown");
		Frames(0.05f);
		Assert.True(gm.firstpersoncontrolsUI.activeSelf);
		Assert.False(gm.tutorilslevls.activeSelf);
	}

	[Fact]
	public void ButtonsAndJoystickFlyTheHelicopter()
	{
		var gm = Level(2);
		gm.onskipinstruction();
		var start = Heli.transform.position;
		gm.onraceon();
		// A second press must not replay the start sound, which is logged once.
		gm.onraceon();
		Frames(1f);
		gm.onraceoff();
		Assert.Equal(1, Count("sound: helistartsound"));
		Assert.True(HelicopterController.Instance._engineForce > 14f);
		Assert.True(Heli.transform.position.y > start.y);
		Host.SetAxis("Vertical", 1f);
		Frames(1f);
		Host.SetAxis("Vertical", 0f);
		Assert.InRange(Heli.transform.position.z - start.z, 9.4f, 10.1f);
		Host.SetAxis("Horizontal", 1f);
		Frames(1f);
		Host.SetAxis("Horizontal", 0f);
		Assert.InRange(Heli.transform.eulerAngles.y, 47f, 50.1f);
		// Tilting right moves the helicopter along its own right. At a yaw near 49 degrees, about
		// 10 units become (10 cos 49°, -10 sin 49°) ≈ (6.6, -7.5), inside both ranges.
		var before = Heli.transform.position;
		gm.onrighttilt(true);
		Frames(1f);
		gm.onrighttilt(false);
		var moved = Heli.transform.position - before;
		Assert.InRange(moved.x, 6.3f, 6.7f);
		Assert.InRange(moved.z, -7.8f, -7.4f);
	}

	[Fact]
	public void FuelDrainsAfterFiveSeconds()
	{
		var gm = Level(2);
		Frames(4.9f);
		Assert.Equal(100f, gm.Fuelcurrenthealth.value);
		Frames(1f);
		// Four point nine seconds plus the load frame show no drain yet. The next 20 frames take
		// 0.007 each, and the range allows one frame either way: 0.133 to 0.147.
		Assert.InRange(gm.Fuelcurrenthealth.value, 100f - 0.007f * 21, 100f - 0.007f * 19);
		float before = gm.Fuelcurrenthealth.value;
		gm.onpause();
		Frames(1f);
		Assert.Equal(before, gm.Fuelcurrenthealth.value);
	}

	[Fact]
	public void PauseAndResume()
	{
		var gm = Level(2);
		gm.onpause();
		Assert.True(gm.pausepanel.activeSelf);
		Assert.False(gm.pausebtn.activeSelf || gm.gameplaypanel.activeSelf);
		Assert.Equal((0f, 0f), (AudioListener.volume, Time.timeScale));
		gm.onresume();
		Assert.False(gm.pausepanel.activeSelf);
		Assert.True(gm.pausebtn.activeSelf && gm.gameplaypanel.activeSelf);
		Assert.Equal((1f, 1f), (AudioListener.volume, Time.timeScale));
	}

	[Fact]
	public void CompletingALevelUnlocksItAndAwardsPoints()
	{
		var gm = Level(3);
		gm.onlevelcomplteinvoke();
		// The complete panel shows between 1.9 and 2.1 seconds after the call, and completing
		// level 3 stores Unlocked as 3 with time stopped.
		Frames(1.9f);
		Assert.False(gm.completepanel.activeSelf);
		Frames(0.2f);
		Assert.True(gm.completepanel.activeSelf);
		Assert.Equal((3, 0f), (PlayerPrefs.GetInt("Unlocked"), Time.timeScale));
		// Restarted by hand because the complete panel left the time scale at 0.
		Time.timeScale = 1;
		Level(10);
		// On level 10 the base completes at once on entry, storing Unlocked 10 and 1000 points.
		Find("base").SendMessage("OnTriggerEnter", Body);
		Assert.True(Gamemanager.Instance.completepanel.activeSelf);
		Assert.Equal((10, 1000f), (PlayerPrefs.GetInt("Unlocked"), PlayerPrefs.GetFloat("highscores")));
	}

	[Fact]
	public void FailingALevel()
	{
		var gm = Level(2);
		gm.onlevelfailinvoke();
		// The fail panel waits between 4.9 and 5.1 seconds after the call.
		Frames(4.9f);
		Assert.False(gm.failpanel.activeSelf);
		Frames(0.2f);
		Assert.True(gm.failpanel.activeSelf);
		Assert.Equal(0f, Time.timeScale);
		Time.timeScale = 1;
		gm = Level(2);
		Find("water").SendMessage("OnTriggerEnter", Heli.GetComponent<Collider>());
		Assert.True(gm.failpanel.activeSelf);
		Time.timeScale = 1;
		gm = Level(2);
		gm.onskipinstruction();
		// Hitting the hill with the engine force set to 11 must spawn the explosion prefab, stop
		// the controls and controller, and open the fail panel within about five seconds.
		HelicopterController.Instance._engineForce = 11f;
		Find("hill").SendMessage("OnCollisionEnter", new Collision(Heli));
		Frames(0.05f);
		Assert.NotNull(Find("fireexplosionpref(Clone)"));
		Assert.True(gm.particlefirecolosion.activeSelf);
		Assert.False(gm.helicontrolsui.activeSelf || HelicopterController.Instance.enabled);
		Assert.Equal(1, Count("sound: failexplosionsound"));
		Frames(5f);
		Assert.True(gm.failpanel.activeSelf);
	}

	[Fact]
	public void AfterALevelRestartNextOrMenu()
	{
		var gm = Level(2);
		gm.onpause();
		// Restarting from pause reloads the level with a new Gamemanager and the volume back at 1.
		gm.onrestart();
		Frames(0.05f);
		Assert.Equal("levelone", Scene);
		Assert.Equal(1f, AudioListener.volume);
		Assert.NotSame(gm, Gamemanager.Instance);
		Gamemanager.Instance.onnextlevel();
		Frames(0.05f);
		Assert.Equal("levels", Scene);
		Level(2).onpause();
		Gamemanager.Instance.onmainmenu();
		Frames(0.05f);
		Assert.Equal("Mainmenu", Scene);
		Assert.Equal(1f, AudioListener.volume);
	}
}
