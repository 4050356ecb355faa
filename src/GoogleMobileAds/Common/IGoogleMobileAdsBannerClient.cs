using GoogleMobileAds;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Banner lifecycle: create once, then load, show and hide as needed, then destroy.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient
    {
        // Creates a banner view.
        void CreateBannerView(string adUnitId, AdSize adSize,
                              AdPosition position);

        // Loads an ad on a banner view.
        void LoadAd(AdRequest request);

        // Shows a banner view on screen.
        void ShowBannerView();

        // Hides a banner view from the screen.
        void HideBannerView();

        // Destroys a banner view.
        void DestroyBannerView();
    }
}
