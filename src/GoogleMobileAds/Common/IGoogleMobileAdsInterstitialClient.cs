using GoogleMobileAds;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal interface IGoogleMobileAdsInterstitialClient
    {
        // Creates an interstitial ad.
        void CreateInterstitialAd(string adUnitId);

        // Loads an ad to an interstitial ad.
        void LoadAd(AdRequest request);

        // Checks if interstitial ad is loaded.
        bool IsLoaded();

        // Show an interstitial ad.
        void ShowInterstitial();

        // Destroys an interstitial ad.
        void DestroyInterstitial();
    }
}
