// Stand-in for the Google Mobile Ads SDK (GoogleMobileAds.Api): an interstitial that loads at once and shows nothing.
namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static void Initialize(string appId) { }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class InterstitialAd
    {
        public static int shownCount;

        private readonly string adUnitId;
        private bool loaded;

        public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }

        /// <summary>
        /// The ad counts as loaded at once here; the real ad loads in the background, so IsLoaded
        /// is false right after LoadAd.
        /// </summary>
        public void LoadAd(AdRequest request) { loaded = true; }

        public bool IsLoaded() { return loaded; }

        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            shownCount++;
            UnityEngine.Debug.Log("Interstitial ad stand-in shown: " + adUnitId);
        }

        public void Destroy() { loaded = false; }
    }
}
