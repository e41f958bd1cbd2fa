/*
 * Base of every test class here. xUnit builds a new instance per test, so the constructor resets
 * the saved and static state that scenes share, and the helpers load scenes, advance time in
 * 0.05-second steps and count occurrences in the captured output.
 */
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts each test from a fresh install: no saved prefs, normal time and sound, the
/// game's output captured.</summary>
public abstract class GameTest
{
	protected readonly StringWriter output = new StringWriter();

	/// <summary>
	/// Console.SetOut is process-wide, which is why parallel runs are turned off for the assembly;
	/// the two statics are reset because they keep their values from earlier tests.
	/// </summary>
	protected GameTest()
	{
		System.Console.SetOut(output);
		Debug.Log("test");
		PlayerPrefs.DeleteAll();
		(Time.timeScale, AudioListener.volume) = (1f, 1f);
		(levelselection.levelselected, carshowroom.carindex) = (0, 0);
		Host.SetAxis("Horizontal", 0f);
		Host.SetAxis("Vertical", 0f);
	}

	protected static void Frames(float seconds)
	{
		// The 0.001 margin absorbs float drift in t: Frames(0.05f) makes one step, Frames(1f)
		// twenty and Frames(4.9f) ninety-eight.
		for (float t = 0; t < seconds - 0.001f; t += 0.05f) Host.Step(0.05f);
	}

	/// <summary>Loads the scene and runs its first frame.</summary>
	protected static void Load(string scene)
	{
		Scenes.Load(scene);
		Host.Step(0.05f);
	}

	protected static Gamemanager Level(int level)
	{
		levelselection.levelselected = level;
		Load("levelone");
		return Gamemanager.Instance;
	}

	protected static string Scene { get { return SceneManager.GetActiveScene().name; } }
	protected static GameObject Find(string name) { return GameObject.Find(name); }
	protected static GameObject Heli { get { return GameObject.FindGameObjectWithTag("helicopter"); } }
	protected static Collider Body { get { return Find("playernew").GetComponent<Collider>(); } }
	/// <summary>
	/// Counts non-overlapping occurrences, so no match gives 0, and a phrase also matches any
	/// longer one that starts with it, such as a sound name followed by a suffix.
	/// </summary>
	protected int Count(string text) { return output.ToString().Split(text).Length - 1; }
}
