// Stand-in for the ad plugin (EasyGoogleMobileAds) and the Google Mobile Ads types the game's
// files name. There is no ad service here: a prepared interstitial shows when asked and closes
// only when the person closes it (the host's closead), and then OnAdClosed runs.
using System;
using GoogleMobileAds;

public static class EasyGoogleMobileAds
{
	static InterstitialManager manager = new InterstitialManager();
	public static InterstitialManager GetInterstitialManager() { return manager; }
}

namespace GoogleMobileAds
{
	public class InterstitialManager
	{
		Interstitial interstitial = new Interstitial();
		public void SetTestDevices(bool test, string[] devices) { }
		public void PrepareInterstitial(string adUnitId) { interstitial.unitId = adUnitId; }
		public void ShowInterstitial() { interstitial.Show(); }
		public Interstitial GetInterstitial() { return interstitial; }
	}

	public class Interstitial
	{
		internal string unitId;
		public Action OnAdClosed;
		bool showing;

		internal void Show()
		{
			if (unitId == null || showing) return;
			showing = true;
			Console.WriteLine("ad: interstitial " + unitId + " on screen");
		}

		/// <summary>The person closes the ad on screen. The unit stays prepared for the next show.</summary>
		public void Close()
		{
			if (!showing) return;
			showing = false;
			Console.WriteLine("ad: closed");
			if (OnAdClosed != null) OnAdClosed();
		}
	}
}

namespace GoogleMobileAds.Api
{
	public class AdSize { }
	public class AdRequest { }
}
