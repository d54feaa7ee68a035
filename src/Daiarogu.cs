/*
 * Runs an Android back-button exit dialog. Awake builds a bottom medium-rectangle banner from the
 * Android ad unit, loads it and hides it. Escape hides the header and footer banners, shows this
 * banner and brings end1 into view. PushYes quits the app, and PushNo undoes the swap.
 */
using UnityEngine;
using DG.Tweening;

public class Daiarogu : MonoBehaviour {

	public RectTransform end1;
	public string Android_Banner;
	public string ios_Banner;
	public static GoogleMobileAds.Api.BannerView bannerView;
	private GoogleMobileAds.Api.AdRequest request;
	
	void Awake(){
		RequestBanner3 ();
		// Hide must come after RequestBanner3, because the static bannerView is only assigned
		// there.
		bannerView.Hide ();
		
	}

	private void RequestBanner3()
	{
		string adUnitId = this.Android_Banner;

		bannerView = new GoogleMobileAds.Api.BannerView(adUnitId, GoogleMobileAds.Api.AdSize.MediumRectangle, GoogleMobileAds.Api.AdPosition.Bottom);
		// Request
		var request = new GoogleMobileAds.Api.AdRequest.Builder().Build();

		// Attach to BannerView
		bannerView.LoadAd(request);
	}


	// アップデート
	void Update () {
		// バックボタン
		if( Application.platform == RuntimePlatform.Android ) {
			if (Input.GetKeyDown(KeyCode.Escape)) {
				AdmobHeader.bannerView.Hide();
				AdmobFooter.bannerView.Hide();
				bannerView.Show ();
				// With a duration of 0 the DOTween move jumps straight to the origin. PushNo sends
				// end1 back to x -4500.
				end1.transform.DOLocalMove (new Vector3 (0, 0, 0), 0f, false);
			}
		}
	}

	public void PushYes(){
		Application.Quit ();

	}


	public void PushNo(){
		bannerView.Hide ();
		AdmobHeader.bannerView.Show ();
		AdmobFooter.bannerView.Show ();
		end1.transform.DOLocalMove (new Vector3 (-4500, 0, 0), 0f, false);
	}

	public void Pushend(){
		bannerView.Destroy ();
	}

}
