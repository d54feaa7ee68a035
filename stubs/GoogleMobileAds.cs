// Stand-in for the Google Mobile Ads plug-in (GoogleMobileAds.Api) beside the vendored files in
// src/GoogleMobileAds: banners reach no ad service and print what happens to them.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize("Banner");
		public static readonly AdSize MediumRectangle = new AdSize("MediumRectangle");
		private readonly string name;
		private AdSize(string name) { this.name = name; }
		public override string ToString() { return name; }
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class BannerView
	{
		private readonly string label;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			label = "Banner " + position + " " + adSize;
		}

		public void LoadAd(AdRequest request) { Engine.Print(label + " loaded"); }
		public void Show() { Engine.Print(label + " shown"); }
		public void Hide() { Engine.Print(label + " hidden"); }
		public void Destroy() { Engine.Print(label + " destroyed"); }
	}

	public class AdFailedToLoadEventArgs : EventArgs { }

	public class CustomNativeEventArgs : EventArgs { }
}
