// Stands in for the Google Mobile Ads SDK's interstitial ad, which is not on this machine: no network, a
// load succeeds at once, and a shown ad is a printed line.
using System;

namespace GoogleMobileAds.Api
{
    public class InterstitialAd
    {
        bool loaded;

        /// <summary>
        /// How many ads were shown.
        /// </summary>
        public int shown;

        public void LoadAd()
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            loaded = false;
            shown++;
            Console.WriteLine("interstitial ad shown");
        }
    }
}
