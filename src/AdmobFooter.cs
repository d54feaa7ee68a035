using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// The banner at the bottom of the screen, created and loaded when its scene starts.
/// </summary>
public class AdmobFooter : MonoBehaviour {

	public string Android_Banner;
	public static BannerView bannerView;

	void Start () {
		bannerView = new BannerView (Android_Banner, AdSize.Banner, AdPosition.Bottom);
		bannerView.LoadAd (new AdRequest.Builder ().Build ());
	}
}
