// Stand-ins for the video ad SDKs: Unity Ads (UnityEngine.Advertisements) and maio (Maio). No ad
// service is reached; a shown ad is a printed line, and maio reports it as watched to the end.
using UnityEngine;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool IsReady() { return true; }
		public static void Show() { Engine.Print("Unity Ads: video ad shown"); }
	}
}

public static class Maio
{
	public delegate void FinishedAdEventHandler(string zoneId, int playtime, bool skipped, string rewardParam);
	public delegate void ClickedAdEventHandler(string zoneId);
	public delegate void ClosedAdEventHandler(string zoneId);
	public delegate void FailedEventHandler(string zoneId, string reason);

	public static event FinishedAdEventHandler OnFinishedAd;
	public static event ClickedAdEventHandler OnClickedAd;
	public static event ClosedAdEventHandler OnClosedAd;
	public static event FailedEventHandler OnFailed;

	private static bool started;

	public static void Start(string mediaId) { started = true; }

	public static bool CanShow() { return started; }

	public static void Show()
	{
		Engine.Print("maio: video ad shown");
		if (OnFinishedAd != null) OnFinishedAd("", 0, false, "");
		if (OnClosedAd != null) OnClosedAd("");
	}
}
