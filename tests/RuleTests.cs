/*
 * Pins the edge values behind the flows checked in the other test classes. These include exact
 * prices and balances, the fuel drain per level and its thresholds, and one text and sound per
 * tutorial step. They also include delays that pause must hold, and which levels or colliders a
 * trigger reacts to. Several tests repeat a trigger to show the second call changes nothing.
 */
using UnityEngine;
using Xunit;

/// <summary>The rules the jobs rest on: prices, unlocking, fuel, tutorial, pause, water, magnet,
/// level completion, the rescue and the engine force.</summary>
public class RuleTests : GameTest
{
	[Fact]
	public void PurchaseAtStartNeedsMoreThanThePrice()
	{
		(levelselection.levelselected, carshowroom.carindex) = (2, 1);
		PlayerPrefs.SetFloat("highscores", 2500f);
		Load("heliselection");
		// Loading the showroom with model 1 chosen tries to buy it: 2500 points for a 2500 price
		// is not enough and nothing is spent, while 2501 buys it and leaves 1.
		Assert.True(carselectorscript.Instance.Lowscorepanel.activeSelf);
		Assert.Equal((2500f, 0), (PlayerPrefs.GetFloat("highscores"), PlayerPrefs.GetInt("car1purchased")));
		Assert.False(carshowroom.Instance.Playbtn.activeSelf);
		PlayerPrefs.SetFloat("highscores", 2501f);
		Load("heliselection");
		Assert.False(carselectorscript.Instance.Lowscorepanel.activeSelf);
		Assert.Equal((1f, 1), (PlayerPrefs.GetFloat("highscores"), PlayerPrefs.GetInt("car1purchased")));
		Assert.Equal("1", carselectorscript.Instance.score.text);
	}

	[Fact]
	public void UnlockedNeverGoesDown()
	{
		PlayerPrefs.SetInt("Unlocked", 5);
		Level(3).onlevelcomplete();
		Assert.Equal(5, PlayerPrefs.GetInt("Unlocked"));
	}

	[Theory]
	[InlineData(3, 0.007f)]
	[InlineData(6, 0.009f)]
	[InlineData(7, 0.01f)]
	public void FuelDrainsByTierBeepsOnceAndFailsOnce(int level, float perFrame)
	{
		var gm = Level(level);
		// Five seconds plus the load frame passes the start delay, so the next single frame shows
		// one drain: 0.007 on level 3, 0.009 on level 6, 0.01 on level 7.
		Frames(5f);
		float before = gm.Fuelcurrenthealth.value;
		Frames(0.05f);
		Assert.Equal(before - perFrame, gm.Fuelcurrenthealth.value, 4);
		// From 15.001 the first drain goes below 15, yet ten frames give only one low-fuel beep;
		// from 0.001 the bar empties and the fail panel and its ad call come once.
		gm.Fuelcurrenthealth.value = 15.001f;
		Frames(0.5f);
		Assert.Equal(1, Count("sound: lowfuelpeepsond"));
		Assert.False(gm.failpanel.activeSelf);
		gm.Fuelcurrenthealth.value = 0.001f;
		Frames(0.5f);
		Assert.True(gm.failpanel.activeSelf);
		Assert.Equal(1, Count("ads: LevelFailleddd"));
	}

	[Fact]
	public void TutorialShowsOneTextAndOneSoundAStep()
	{
		var gm = Level(1);
		var texts = new[] { gm.texttutorlsone, gm.texttutorlstwo, gm.texttutorlsthree, gm.texttutorlsfour, gm.texttutorlsfive };
		for (int step = 0; step < 5; step++)
		{
			// Each step waits four frames, then exactly one text matches the step and the sound
			// count equals the taps so far.
			Frames(0.2f);
			for (int t = 0; t < 5; t++) Assert.Equal(t == step, texts[t].activeSelf);
			Assert.Equal(step, Count("sound: levelcompltesound"));
			Assert.False(gm.firstpersoncontrolsUI.activeSelf);
			Find("tutorial").SendMessage("OnMouseDown");
		}
		Frames(0.2f);
		Assert.Equal(5, Count("sound: levelcompltesound"));
		Assert.True(gm.firstpersoncontrolsUI.activeSelf);
		Assert.DoesNotContain(texts, t => t.activeSelf);
	}

	[Fact]
	public void PauseHoldsAnInvokeUntilResume()
	{
		var gm = Level(2);
		gm.onlevelcomplteinvoke();
		gm.onpause();
		// Three paused seconds do not count towards the two-second delay, so the panel shows only
		// after resuming.
		Frames(3f);
		Assert.False(gm.completepanel.activeSelf);
		gm.onresume();
		Frames(2.1f);
		Assert.True(gm.completepanel.activeSelf);
	}

	[Fact]
	public void WaterFillsOnlyWhileStaying()
	{
		var gm = Level(4);
		var water = Find("water");
		water.SendMessage("OnTriggerEnter", Find("car").GetComponent<Collider>());
		Frames(0.5f);
		// OnTriggerEnter alone fills nothing and does not fail the level, while one OnTriggerStay
		// adds exactly 0.06.
		Assert.Equal(0f, gm.watercurrenthealth.value);
		Assert.False(gm.failpanel.activeSelf);
		water.SendMessage("OnTriggerStay", Find("car").GetComponent<Collider>());
		Assert.Equal(0.06f, gm.watercurrenthealth.value);
	}

	[Fact]
	public void MagnetReactsOnceAndOnlyOnItsLevels()
	{
		var gm = Level(2);
		Find("car").SendMessage("OnCollisionEnter", new Collision(Heli));
		// On level 2 the collision changes nothing; level 9 shows its own button set and keeps the
		// car's movement script running.
		Assert.False(gm.levelhalfcompbool || gm.collsiononcedonebool || Find("car").GetComponent<magnetcsharp>().enabled);
		gm = Level(9);
		var car = Find("car");
		car.SendMessage("OnCollisionEnter", new Collision(Heli));
		Assert.True(gm.magnetbutnsninelvl.activeSelf && car.GetComponent<Fishesoneai>().enabled);
		Assert.False(gm.magnetbutns.activeSelf);
		Find("magnetbuttons").GetComponent<buttonmagnet>().btnclick();
		// After the toggle switches the magnet off, a second collision does not switch it back on,
		// and the car sound stays at one.
		car.SendMessage("OnCollisionEnter", new Collision(Heli));
		Assert.False(car.GetComponent<magnetcsharp>().enabled);
		Assert.Equal(1, Count("sound: levelcompltesound (car)"));
	}

	[Fact]
	public void BaseCompletesListedLevelsOrHalfCompletedOnes()
	{
		var gm = Level(3);
		// Without half completion the base ignores both helicopter and body. After it, the body's
		// entry awards 1000 points at once and the panel follows about two seconds later.
		Find("base").SendMessage("OnTriggerEnter", Heli.GetComponent<Collider>());
		Find("base").SendMessage("OnTriggerEnter", Body);
		Frames(3f);
		Assert.False(gm.completepanel.activeSelf);
		Assert.Equal(0f, PlayerPrefs.GetFloat("highscores"));
		gm.levelhalfcompbool = true;
		Find("base").SendMessage("OnTriggerEnter", Body);
		Assert.Equal(1000f, PlayerPrefs.GetFloat("highscores"));
		Frames(1.9f);
		Assert.False(gm.completepanel.activeSelf);
		Frames(0.2f);
		Assert.True(gm.completepanel.activeSelf);
		Time.timeScale = 1;
		// Level 15 completes at once with a full star and 3000 points.
		gm = Level(15);
		gm.levelhalfcompbool = true;
		Find("base").SendMessage("OnTriggerEnter", Body);
		Assert.True(gm.completepanel.activeSelf && gm.starfull.activeSelf);
		Assert.False(gm.starempty.activeSelf);
		Assert.Equal(3000f, PlayerPrefs.GetFloat("highscores"));
	}

	[Fact]
	public void RescueFirstArrivalCountsOnce()
	{
		var gm = Level(3);
		gm.onskipinstruction();
		var rescue = Find("rescue");
		// The first arrival by the body makes the helicopter kinematic but leaves the man's lookat
		// off; arriving again after release with the rope down changes neither.
		rescue.SendMessage("OnTriggerEnter", Body);
		Assert.True(Heli.GetComponent<Rigidbody>().isKinematic);
		Assert.False(Find("lookmantwo").GetComponent<lookat>().enabled);
		rigidbodykinematics.Instance.onKinematichelioff();
		gm.onropedownon();
		rescue.SendMessage("OnTriggerEnter", Heli.GetComponent<Collider>());
		Assert.False(Heli.GetComponent<Rigidbody>().isKinematic);
		Assert.False(Find("lookmantwo").GetComponent<lookat>().enabled);
	}

	[Fact]
	public void EngineForceStaysAtZeroOrMoreAndStopsWhenDisabled()
	{
		var gm = Level(2);
		gm.onskipinstruction();
		// Three seconds of lift down must leave the engine force at exactly 0, not below.
		gm.onliftdown(true);
		Frames(3f);
		Assert.Equal(0f, HelicopterController.Instance._engineForce);
		gm.onliftdown(false);
		// With the controller disabled, engine and tilt buttons leave the force at 0 and x
		// unchanged.
		HelicopterController.Instance.enabled = false;
		gm.onraceon();
		gm.onrighttilt(true);
		var x = Heli.transform.position.x;
		Frames(1f);
		Assert.Equal(0f, HelicopterController.Instance._engineForce);
		Assert.Equal(x, Heli.transform.position.x);
	}
}
