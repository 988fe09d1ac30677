/*
 * On start, initializes the ad plugin, then shows a bottom-centered smart banner.
 */
using UnityEngine;

public class ADMOB_AND : MonoBehaviour {
	 // Use this for initialization
	void Start () {
		AdMobAndroid.init("YOUR_ADMOB_BANNER_UNIT_ID");
		AdMobAndroid.createBanner (AdMobAndroidAd.smartBanner, AdMobAdPlacement.BottomCenter);	  
	}
}
