/*
 * Event arguments that carry one CustomNativeTemplateAd, settable through nativeAd, for handlers.
 */
using System;

namespace GoogleMobileAds.Api
{
    public class CustomNativeEventArgs : EventArgs
    {
        public CustomNativeTemplateAd nativeAd { get; set; }
    }
}
