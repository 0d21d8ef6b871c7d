// Stands in for the Google Mobile Ads SDK's banner, which is not on this machine: no network, it keeps
// whether it is shown.
namespace GoogleMobileAds.Api
{
    public class BannerView
    {
        public bool shown;

        public void Show()
        {
            shown = true;
        }

        public void Hide()
        {
            shown = false;
        }
    }
}
