// Builds each scene's objects as Unity would load them from the scene files, which are not part of
// this project: the game's own components, with their fields wired, on plain placeholder objects.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Scenes
{
	static readonly List<Component> built = new List<Component>();

	static Scenes()
	{
		SceneManager.sceneLoaded += (scene, mode) => Build(scene.name);
	}

	/// <summary>Loads the scene as the game does; it is built at the end of the next frame.</summary>
	public static void Load(string name) { SceneManager.LoadScene(name); }

	static void Build(string name)
	{
		built.Clear();
		Debug.Log("scene loaded: " + name);
		switch (name)
		{
			case "Mainmenu": Obj("Mainmenu", null, null, typeof(Mainmenu), typeof(mutesounds), typeof(StartAppBackPlugin)); break;
			case "levels": Levels(); break;
			case "heliselection": Heliselection(); break;
			case "levelone": Levelone(); break;
			default: Debug.Log("(no scene named " + name + " in this project)"); return;
		}
		foreach (var c in built) Wire(c);
	}

	/// <summary>A new object with the given components (and an AudioSource where there are any).</summary>
	public static GameObject Obj(string name, string tag, Transform parent, params Type[] components)
	{
		var go = new GameObject(name) { tag = tag ?? "Untagged" };
		go.transform.parent = parent;
		if (components.Length > 0) go.AddComponent<AudioSource>();
		foreach (var t in components) built.Add(go.AddComponent(t));
		return go;
	}

	static GameObject At(string name, float x, float y, float z, Transform parent = null)
	{
		var go = Obj(name, null, parent);
		go.transform.position = new Vector3(x, y, z);
		return go;
	}

	/// <summary>Gives each unassigned object, component or clip field a placeholder named after it;
	/// panels and level texts start hidden, as in the scenes.</summary>
	static void Wire(Component c)
	{
		foreach (var f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
		{
			if (f.GetValue(c) != null || !(f.IsPublic || f.IsDefined(typeof(SerializeField)))) continue;
			if (f.FieldType == typeof(GameObject)) f.SetValue(c, Hidden(new GameObject(f.Name), f.Name.EndsWith("panel") || f.Name.StartsWith("textlvl")));
			else if (f.FieldType == typeof(Transform)) f.SetValue(c, new GameObject(f.Name).transform);
			else if (typeof(Component).IsAssignableFrom(f.FieldType)) f.SetValue(c, new GameObject(f.Name).AddComponent(f.FieldType));
			else if (f.FieldType == typeof(AudioClip)) f.SetValue(c, new AudioClip { name = f.Name });
		}
	}

	/// <summary>Waypoint i of n on a circle of radius 20 around (x, 0, 0).</summary>
	static GameObject Around(string name, float x, int i, int n)
	{
		return At(name, x + 20 * MathF.Cos(2 * MathF.PI * i / n), 0, 20 * MathF.Sin(2 * MathF.PI * i / n));
	}

	static GameObject Hidden(GameObject go, bool hidden)
	{
		go.SetActive(!hidden);
		return go;
	}

	static void Levels()
	{
		var list = Obj("levels", null, null, typeof(levelselection)).GetComponent<levelselection>();
		list.levelselectionssobj = new GameObject("levelbuttons");
		for (int i = 1; i <= 20; i++)
			Obj("level" + i, null, list.levelselectionssobj.transform).AddComponent<Button>().interactable = false;
	}

	static void Heliselection()
	{
		var room = Obj("showroom", null, null, typeof(carshowroom), typeof(carselectorscript)).GetComponent<carshowroom>();
		room.Cars = new GameObject[5];
		for (int i = 0; i < 5; i++)
		{
			room.Cars[i] = new GameObject("heli" + i);
			room.Cars[i].SetActive(i == 0);
		}
	}

	static void Levelone()
	{
		// The helicopter and its parts; it updates before Gamemanager, which clears the joystick flags.
		var heli = Obj("helicopter", "helicopter", null, typeof(Rigidbody), typeof(Collider), typeof(HelicopterController), typeof(rigidbodykinematics), typeof(helijoystick));
		heli.GetComponent<HelicopterController>()._engineForce = 9.81f;
		var models = new GameObject[5];
		for (int i = 0; i < 5; i++)
		{
			models[i] = Obj("heli" + i, null, heli.transform);
			models[i].SetActive(false);
		}
		Obj("playernew", "playernew", heli.transform, typeof(Collider));
		var rope = Obj("rope", null, heli.transform, typeof(Renderer), typeof(rendermesh));
		rope.GetComponent<rendermesh>().rendballwater = Obj("waterball", null, heli.transform).AddComponent<Renderer>();
		rope.GetComponent<rendermesh>().magnet = Obj("magnet", null, heli.transform).AddComponent<Renderer>();
		var ropeend = At("ropeheligo", 0, -5, 0, heli.transform);

		var spawns = Obj("spawnpoints", null, null, typeof(Instaiteplayer));
		spawns.GetComponent<Instaiteplayer>().positionplayer = spawns;
		for (int i = 1; i <= 15; i++) At("spawn" + i, 0, 20, 100 * i, spawns.transform);

		var gm = Obj("Gamemanager", null, null, typeof(Gamemanager), typeof(levelbaseobjects)).GetComponent<Gamemanager>();
		gm.HelicopterPlayer = heli;
		gm.Cars = models;
		gm.ropeheligo = ropeend;
		gm.moveSpeed = 10f;
		gm.Fuelcurrenthealth = Obj("fuel", null, null).AddComponent<Slider>();
		gm.Fuelcurrenthealth.value = gm.FuelTotalhealth;
		gm.starfull = Obj("starfull", "starfull", null);
		gm.starempty = Obj("starempty", "starempty", null);
		gm.waterparticlesdrop = Obj("waterparticlesdrop", null, heli.transform, typeof(particletrigger));
		var levelone = Obj("leveloneobjects", null, null);
		gm.GetComponent<levelbaseobjects>().leveloneobjects = levelone;

		// Level 1: the tutorial, the pilot on foot and the helicopter he walks to.
		Obj("tutorial", null, levelone.transform, typeof(tutorials));
		Obj("person", "firstperson", levelone.transform, typeof(Animator), typeof(Collider), typeof(animalcontrol)).GetComponent<animalcontrol>().moveSpeed = 2f;
		Obj("helientry", null, levelone.transform, typeof(trigerpersonheli));

		// Cameras.
		var cam = Obj("Main Camera", null, null, typeof(SmoothFollow), typeof(HeliCamera)).GetComponent<HeliCamera>();
		cam.back = At("back", 0, 2, -10, heli.transform).transform;
		cam.seat = At("seat", 0, 1, 1, heli.transform).transform;
		cam.left = At("left", -10, 2, 0, heli.transform).transform;
		cam.right = At("right", 10, 2, 0, heli.transform).transform;
		cam.top = At("top", 0, 15, 0, heli.transform).transform;
		var intro = Obj("movecamra", "movecamra", null, typeof(camramove)).GetComponent<camramove>();
		(intro.target, intro.rotationangle) = (heli.transform, 1f);

		// What the levels hold: base, checkpoint, rescue, supplies, water, fire, magnet car, hills.
		Obj("base", null, null, typeof(Collider), typeof(Triggerlvlcomplete));
		Obj("checkpoint", null, null, typeof(Collider), typeof(checkpointtrigger));
		Obj("marker", null, null, typeof(triggerspritechange));
		Obj("rescue", null, null, typeof(triggerrescue));
		var man = Obj("lookmantwo", "lookmantwo", null, typeof(lookat), typeof(TriggerManrop));
		man.transform.position = new Vector3(10, 0, 300);
		man.GetComponent<lookat>().enabled = false;
		Obj("lookman", "lookman", man.transform, typeof(Collider));
		Obj("helpman", null, null, typeof(helpman));
		Obj("supplies", null, null, typeof(triggeroxggen));
		Obj("water", null, null, typeof(triggerwater));
		Obj("fire", null, null, typeof(ParticleSystem), typeof(particlesrate));
		Obj("hill", null, null, typeof(collisionfaillvl));
		var car = Obj("car", "carmagnet", null, typeof(Rigidbody), typeof(Collider), typeof(carmagnetcollsion), typeof(magnetcsharp), typeof(magnetbutton), typeof(Fishesoneai));
		car.GetComponent<Rigidbody>().useGravity = false;
		var pull = car.GetComponent<magnetcsharp>();
		pull.enabled = false;
		pull.rb = car.GetComponent<Rigidbody>();
		pull.magnet = rope.GetComponent<rendermesh>().magnet.gameObject;
		pull.forceFactor = 50f;
		car.GetComponent<Fishesoneai>().speed = 5f;
		car.transform.position = new Vector3(530, 0, 0);
		Obj("magnetbuttons", null, null, typeof(buttonmagnet));
		for (int i = 0; i < 16; i++) Around(((char)('a' + i)).ToString(), 500, i, 16);

		// Moving actors and the storm light.
		var boat = Obj("boat", null, null, typeof(Movements)).GetComponent<Movements>();
		boat.speed = 5f;
		boat.transform.position = new Vector3(-470, 0, 0);
		var stops = new GameObject[8];
		for (int i = 0; i < 8; i++) stops[i] = Around("point" + (char)('a' + i), -500, i, 8);
		(boat.pointa, boat.pointb, boat.pointc, boat.pointd, boat.pointe, boat.pointf, boat.pointg, boat.pointh) = (stops[0], stops[1], stops[2], stops[3], stops[4], stops[5], stops[6], stops[7]);
		var walker = Obj("walker", null, null, typeof(Animator), typeof(PersonMovement)).GetComponent<PersonMovement>();
		(walker.speed, walker.Pq) = (3f, true);
		walker.transform.position = new Vector3(-310, 0, 0);
		(walker.pointq, walker.pointr, walker.points, walker.pointu) = (At("q", -300, 0, 0), At("r", -290, 0, 0), At("s", -290, 0, 10), At("u", -280, 0, 30));
		var light = Obj("storm", null, null, typeof(Light), typeof(lowlightintensity));
		light.GetComponent<lowlightintensity>().lights = new[] { light.GetComponent<Light>() };
	}
}
