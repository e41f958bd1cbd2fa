/*
 * Exercises what happens inside a level. Each test loads a level with Level, fakes engine
 * callbacks by sending messages such as OnTriggerEnter or OnCollisionEnter to objects found by
 * name, and advances time in 0.05-second frames. It then checks active objects, transforms,
 * component flags and sounds counted in the captured output. Many expected values are exact or
 * tight ranges, so they pin speeds, rates and delays of the game code.
 */
using UnityEngine;
using Xunit;

/// <summary>Jobs 16 to 26: what happens in the levels, the actors, cameras, storm and markers.</summary>
public class ActionTests : GameTest
{
	/// <summary>
	/// One frame runs before the checks; the checkpoint must be gone after it and its sound logged
	/// exactly once.
	/// </summary>
	[Fact]
	public void CheckpointSoundsVanishesAndHalfCompletes()
	{
		var gm = Level(2);
		Find("checkpoint").SendMessage("OnTriggerEnter", Body);
		Frames(0.05f);
		Assert.Equal(1, Count("sound: checkpointsound"));
		Assert.Null(Find("checkpoint"));
		Assert.True(gm.levelhalfcompbool);
	}

	[Fact]
	public void RescueByRope()
	{
		var gm = Level(3);
		gm.onskipinstruction();
		gm.onropedownon();
		gm.onropedownoff();
		var rescue = Find("rescue").GetComponent<triggerrescue>();
		Assert.Equal(Color.red, rescue.spriteone.color);
		rescue.SendMessage("OnTriggerEnter", Body);
		Assert.Equal(Color.green, rescue.spritethree.color);
		Assert.True(gm.camrasideforrescue.activeSelf);
		var man = GameObject.FindGameObjectWithTag("lookmantwo");
		Assert.True(man.GetComponent<lookat>().enabled);
		// Once the rescue zone holds the helicopter, a second of engine and then half a second
		// each of turn and forward input must leave position and rotation exactly as before, since
		// the tuple comparison has no tolerance.
		var held = Heli.transform.position;
		gm.onraceon();
		Frames(1f);
		Assert.Equal(held, Heli.transform.position);
		var facing = Heli.transform.rotation;
		Host.SetAxis("Horizontal", 1f);
		Frames(0.5f);
		Host.SetAxis("Horizontal", 0f);
		Host.SetAxis("Vertical", 1f);
		Frames(0.5f);
		Assert.Equal((held, facing), (Heli.transform.position, Heli.transform.rotation));
		// Take d as the vector from the man to the rope and f as a unit forward. One step forward
		// is closer only when d·f is over 0.5, so after one frame he must face the rope while not
		// yet moving.
		var rope = gm.ropeheligo.transform.position;
		var start = man.transform.position;
		Frames(0.05f);
		Assert.True(Vector3.Distance(man.transform.position + man.transform.forward, rope) < Vector3.Distance(man.transform.position, rope));
		Assert.Equal(start, man.transform.position);
		man.SendMessage("OnTriggerEnter", Body);
		Assert.True(lookat.Instance.manhitbool);
		Frames(1f);
		Assert.True(Vector3.Distance(man.transform.position, rope) < Vector3.Distance(start, rope) - 1.9f);
		rescue.SendMessage("OnTriggerEnter", Find("lookman").GetComponent<Collider>());
		Frames(0.05f);
		Assert.Null(GameObject.FindWithTag("lookmantwo"));
		Assert.False(Heli.GetComponent<Rigidbody>().isKinematic || gm.camrasideforrescue.activeSelf || rendermesh.Instance.rendrope.enabled);
		Assert.True(gm.cubemanhelpheli.activeSelf && gm.levelhalfcompbool);
		// Only the horizontal part of the move counts towards the 4 units, so climbing or falling
		// cannot pass the check.
		var freed = Heli.transform.position;
		Frames(0.5f);
		var moved = Heli.transform.position - freed;
		Assert.True(new Vector3(moved.x, 0, moved.z).magnitude > 4f);
	}

	[Fact]
	public void SuppliesDeliveredFillTheStar()
	{
		var gm = Level(5);
		Find("supplies").SendMessage("OnTriggerEnter", Body);
		Assert.True(gm.levelhalfcompbool && gm.starfull.activeSelf);
		Assert.False(gm.oxygencylinders.activeSelf || gm.starempty.activeSelf);
		Assert.True(gm.crates.activeSelf);
		gm = Level(8);
		Find("supplies").SendMessage("OnTriggerEnter", Find("car").GetComponent<Collider>());
		Assert.False(gm.crates.activeSelf);
		Assert.True(gm.oxygencylinders.activeSelf);
	}

	[Fact]
	public void WaterFillsAndPutsOutTheFire()
	{
		var gm = Level(4);
		gm.onskipinstruction();
		Find("water").SendMessage("OnTriggerStay", Body);
		Find("water").SendMessage("OnTriggerStay", Body);
		// Each stay adds 0.06, so two give 0.12 to four decimals, with the loading sound logged
		// once.
		Assert.Equal(0.12f, gm.watercurrenthealth.value, 4);
		Assert.Equal(1, Count("sound: waterloadingsnd"));
		var fire = Find("fire");
		gm.waterparticlesdrop.SetActive(true);
		float Rate() { return fire.GetComponent<ParticleSystem>().emission.rate.constantMax; }
		var rates = new System.Collections.Generic.List<float>();
		// Even passes report the hit to the fire, odd passes to the water drop. Only first
		// sightings are kept, so the check fixes the order of distinct rates, not how many hits
		// each takes, and a rate returning to an earlier value would not be recorded.
		for (int i = 0; i < 14; i++)
		{
			if (i % 2 == 0) fire.SendMessage("OnParticleCollision", gm.waterparticlesdrop);
			else gm.waterparticlesdrop.SendMessage("OnParticleCollision", fire);
			Frames(0.05f);
			if (!rates.Contains(Rate())) rates.Add(Rate());
		}
		Assert.Equal(new[] { 10f, 7f, 5f, 2f, 0f }, rates);
		Assert.Equal(1, Count("sound: levelcompltesound (fire)"));
		Assert.True(gm.levelhalfcompbool);
	}

	[Fact]
	public void MagnetLiftsTheCar()
	{
		var gm = Level(6);
		var car = Find("car");
		car.SendMessage("OnCollisionEnter", new Collision(Heli));
		Assert.True(gm.magnetbutns.activeSelf && gm.levelhalfcompbool && car.GetComponent<magnetcsharp>().enabled);
		Assert.False(car.GetComponent<Fishesoneai>().enabled);
		var magnet = rendermesh.Instance.magnet.transform.position;
		var start = Vector3.Distance(car.transform.position, magnet);
		Frames(1f);
		Assert.True(Vector3.Distance(car.transform.position, magnet) < start);
		// The button group switches the magnet script off and on with each click, while the car's
		// own button drops the car: both magnet scripts off and gravity on.
		var toggle = Find("magnetbuttons").GetComponent<buttonmagnet>();
		toggle.btnclick();
		Assert.False(car.GetComponent<magnetcsharp>().enabled);
		toggle.btnclick();
		Assert.True(car.GetComponent<magnetcsharp>().enabled);
		car.GetComponent<magnetbutton>().btnclick();
		Assert.False(car.GetComponent<magnetcsharp>().enabled || car.GetComponent<carmagnetcollsion>().enabled);
		Assert.True(car.GetComponent<Rigidbody>().useGravity);
	}

	[Fact]
	public void FirstPersonWalksTurnsAndBoards()
	{
		var gm = Level(1);
		var person = GameObject.FindGameObjectWithTag("firstperson");
		var anim = person.GetComponent<Animator>();
		Host.SetAxis("Vertical", 1f);
		Frames(1f);
		Assert.Equal(2f, person.transform.position.z, 3);
		Assert.Equal(1, anim.GetInteger("manpilot"));
		Host.SetAxis("Vertical", 0f);
		Host.SetAxis("Horizontal", -1f);
		Frames(1f);
		// eulerAngles wraps into [0, 360), so a 50-degree left turn from yaw 0 reads 310;
		// precision 0 compares whole degrees.
		Assert.Equal(310f, person.transform.eulerAngles.y, 0);
		Host.SetAxis("Horizontal", 0f);
		Frames(0.05f);
		Assert.Equal(2, anim.GetInteger("manpilot"));
		Find("helientry").SendMessage("OnTriggerEnter", person.GetComponent<Collider>());
		Assert.True(gm.completepanel.activeSelf);
	}

	[Fact]
	public void ActorsFollowTheirWaypoints()
	{
		Level(2);
		var boat = Find("boat").GetComponent<Movements>();
		var fish = Find("car").GetComponent<Fishesoneai>();
		var walker = Find("walker").GetComponent<PersonMovement>();
		(boat.speed, fish.speed, walker.speed) = (60f, 60f, 20f);
		// Speeds are raised so every route ends within the 400 frames, 20 seconds. The flags only
		// latch, so each sequence may be seen at any frames as long as its steps come in order.
		bool boatLooped = false, fishLooped = false, boatAtH = false, fishAtP = false, walkerAtR = false, walkerAtS = false;
		var anim = walker.GetComponent<Animator>();
		for (int i = 0; i < 400; i++)
		{
			Frames(0.05f);
			boatAtH |= boat.pH;
			fishAtP |= fish.Pp;
			boatLooped |= boatAtH && boat.pA;
			fishLooped |= fishAtP && fish.Pa;
			walkerAtR |= walker.Pr && anim.GetInteger("mannew") == 4;
			walkerAtS |= walkerAtR && walker.Ps && anim.GetInteger("mannew") == 3;
		}
		Assert.True(boatLooped && fishLooped && walkerAtS);
		Assert.True(Vector3.Distance(walker.points.transform.position, walker.transform.position) < 1.42f);
		Assert.False(walker.Pq || walker.Pr || walker.Ps);
	}

	[Fact]
	public void CamerasFollowCycleAndOrbit()
	{
		var gm = Level(2);
		gm.onskipinstruction();
		var cam = Find("Main Camera");
		var heliCamera = cam.GetComponent<HeliCamera>();
		// After three seconds the camera follows the back anchor from 9 to 12 units away; F then
		// puts it exactly on the seat anchor.
		Frames(3f);
		Assert.Same(heliCamera.back, cam.GetComponent<SmoothFollow>().target);
		Assert.InRange(Vector3.Distance(cam.transform.position, heliCamera.back.position), 9f, 12f);
		Host.Press(KeyCode.F);
		Frames(0.1f);
		Assert.Equal(heliCamera.seat.position, cam.transform.position);
		Assert.True(heliCamera.helifront.activeSelf);
		for (int i = 0; i < 4; i++) heliCamera.oncamrapress();
		Frames(0.05f);
		Assert.Same(heliCamera.back, cam.GetComponent<SmoothFollow>().target);
		Assert.False(heliCamera.helifront.activeSelf);
		gm = Level(4);
		var intro = Find("movecamra").transform;
		// Level 4 opens on the intro camera, which must move in half a second while keeping its
		// distance to the helicopter to two decimals, so it circles it.
		var radius = Vector3.Distance(intro.position, gm.HelicopterPlayer.transform.position);
		var before = intro.position;
		Frames(0.5f);
		Assert.NotEqual(before, intro.position);
		Assert.Equal(radius, Vector3.Distance(intro.position, gm.HelicopterPlayer.transform.position), 2);
	}

	[Fact]
	public void StormLightFlashesOnLevelFive()
	{
		Level(5);
		var light = Find("storm").GetComponent<Light>();
		Assert.Equal(0.001f, light.intensity);
		Frames(1.5f);
		Assert.Equal(1.5f, light.intensity);
		Frames(0.5f);
		Assert.Equal(0.001f, light.intensity);
		Level(2);
		Assert.Equal(0.9f, Find("storm").GetComponent<Light>().intensity);
	}

	[Fact]
	public void TriggerSpriteTurnsGreenOnEntry()
	{
		Level(2);
		var marker = Find("marker").GetComponent<triggerspritechange>();
		Assert.Equal(Color.red, marker.sprite.color);
		marker.SendMessage("OnTriggerEnter", Find("car").GetComponent<Collider>());
		Assert.Equal(Color.green, marker.sprite.color);
	}

	[Fact]
	public void HelijoystickLogsTheDirection()
	{
		// Level returns the Gamemanager, so this disables it before the input; "down" may appear
		// anywhere in the captured output.
		Level(2).enabled = false;
		Host.SetAxis("Vertical", -1f);
		Frames(0.05f);
		Host.SetAxis("Vertical", 0f);
		Assert.Contains("down", output.ToString());
	}
}
