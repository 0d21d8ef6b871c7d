using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Keeps the banner and an interstitial through the ad SDK. It is made in the menu scene and lives
/// across scene loads, so every scene reaches it through Instance.
/// </summary>
public class AdsManager : MonoBehaviour {

	public static AdsManager Instance;

	public BannerView banner;
	public InterstitialAd interstitial;

	void Awake () {
		// The menu scene brings its own copy each time it is loaded again: the first one stays.
		if(Instance != null)
		{
			Destroy(gameObject);
			return;
		}
		Instance = this;
		DontDestroyOnLoad(gameObject);
		banner = new BannerView();
		banner.Show();
		interstitial = new InterstitialAd();
		interstitial.LoadAd();
	}

	/// <summary>
	/// Hides the banner, so it does not cover the level.
	/// </summary>
	public void HideBannner () {
		banner.Hide();
	}

	/// <summary>
	/// Shows the interstitial when one is loaded, then loads the next.
	/// </summary>
	public void ShowInterstitial () {
		if(interstitial.IsLoaded())
		{
			interstitial.Show();
			interstitial.LoadAd();
		}
	}
}
