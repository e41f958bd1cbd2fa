/*
 * Flickers the first light on level 5 on a repeating 20.5-second cycle, and holds it at 0.9
 * intensity on every other level.
 */
using UnityEngine;

public class lowlightintensity : MonoBehaviour
{
	public Light[] lights;
	private static lowlightintensity instance;
	public float timerone;

	public static lowlightintensity Instance {
		get {
			return instance;
		}
	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (levelselection.levelselected == 5) {
			timerone += Time.deltaTime;
			// Each frame starts dim, then later checks override it: bright from 1.5 to 2 s, 18 to
			// 18.5 s and 20 to 20.5 s, and dim otherwise. Past 20.5 s the timer resets to 0.
			lights [0].intensity = 0.001f;
			if (timerone > 1.5) {
				lights [0].intensity = 1.5f;
			}
			if (timerone > 2.00) {
				lights [0].intensity = 0.001f;
			}
			if (timerone > 18.00) {
				lights [0].intensity = 1.5f;
			}
			if (timerone > 18.5) {
				lights [0].intensity = 0.001f;
			}
			if (timerone > 20.00) {
				lights [0].intensity = 1.5f;
			}
			if (timerone > 20.5) {
				lights [0].intensity = 0.001f;
				timerone = 0f;
			}
			
		} else {
			lights [0].intensity = 0.9f;
		}
	}
}
