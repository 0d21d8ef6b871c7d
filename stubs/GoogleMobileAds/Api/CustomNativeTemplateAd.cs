// Stands in for the Google Mobile Ads SDK's custom native ad, which is not on this machine: an empty class.
namespace GoogleMobileAds.Api
{
    public class CustomNativeTemplateAd
    {
    }
}
