// Stand-ins for the two Android plugins, which can't be had here: the ad plugin (AdMobAndroid) and
// the billing plugin (IABAndroid); and the namespace PurchasableBuilder that shopscript imports (it uses nothing of it: one internal class keeps the namespace in the assembly).
// The ad stand-in records the banner and serves an interstitial once one is requested. The billing
// stand-in answers unpaid: it records each request and grants nothing.
using System.Collections.Generic;

namespace PurchasableBuilder { internal static class Namespace { } }

public enum AdMobAndroidAd { phone320x50, tablet300x250, tablet468x60, tablet728x90, smartBanner }

public enum AdMobAdPlacement { TopLeft, TopCenter, TopRight, Centered, BottomLeft, BottomCenter, BottomRight }

public static class AdMobAndroid
{
	public static AdMobAndroidAd? banner;
	public static AdMobAdPlacement bannerPlacement;
	public static string interstitialRequested;
	public static int interstitialsShown;

	public static void init(string publisherId) { }
	public static void createBanner(AdMobAndroidAd type, AdMobAdPlacement placement) { banner = type; bannerPlacement = placement; }
	public static void requestInterstital(string unitId) { interstitialRequested = unitId; }
	public static bool isInterstitalReady() { return interstitialRequested != null; }
	public static void displayInterstital()
	{
		if (!isInterstitalReady()) return;
		interstitialsShown++;
		interstitialRequested = null;
	}

	public static void Reset() { banner = null; interstitialRequested = null; interstitialsShown = 0; }
}

public static class IABAndroid
{
	public static readonly List<string> requests = new List<string>();

	// Unpaid: the request is kept and nothing is bought.
	public static void purchaseProduct(string productId) { requests.Add(productId); }
}
