// Stand-ins for the plug-ins the scripts call (not the real packages): the on-screen joystick
// (CnControls), the StartApp back ad and the ads service (AdsManager). They show no ad.
using UnityEngine;

namespace CnControls
{
	public static class CnInputManager
	{
		/// <summary>The joystick's axis of that name: the engine stand-in's input axis.</summary>
		public static float GetAxis(string axisName) { return Input.GetAxis(axisName); }
	}
}

namespace StartApp
{
	public static class StartAppWrapper
	{
		public static void loadAd() { Debug.Log("StartApp: loadAd"); }
		/// <summary>No back ad is ever shown, so the caller handles the back key itself.</summary>
		public static bool onBackPressed(string gameObjectName) { Debug.Log("StartApp: onBackPressed " + gameObjectName); return false; }
	}
}

public class AdsManager
{
	public static AdsManager Instance { get; } = new AdsManager();
	static void Show(string call) { Debug.Log("ads: " + call); }
	public void HideBanner() { Show("HideBanner"); }
	public void ShowInterstitial() { Show("ShowInterstitial"); }
	public void nativeaddLarge() { Show("nativeaddLarge"); }
	public void Nativealargedestroy() { Show("Nativealargedestroy"); }
	public void NativeaSmalldestroy() { Show("NativeaSmalldestroy"); }
	public void ShowBannerAtTopleft() { Show("ShowBannerAtTopleft"); }
	public void LevelCompleteee() { Show("LevelCompleteee"); }
	public void LevelFailleddd() { Show("LevelFailleddd"); }
	public void LevelPauseddd() { Show("LevelPauseddd"); }
	public void LevelQuittt() { Show("LevelQuittt"); }
	public void BackPressads() { Show("BackPressads"); }
	public void playbuttonadd() { Show("playbuttonadd"); }
}
