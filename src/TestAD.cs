/*
 * Requests an interstitial on start and, when the "ad" preference is 0, polls each frame until it
 * is ready, then shows it.
 */
using UnityEngine;
using System.Collections;

public class TestAD : MonoBehaviour
{
	public int persent;

		void Start()
		{
			AdMobAndroid.requestInterstital("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
			if(PlayerPrefs.GetInt("ad")==0)
			StartCoroutine( "ReceiveAD" );
		}

		IEnumerator ReceiveAD()
		{
			while( !AdMobAndroid.isInterstitalReady() )
				yield return null;

			AdMobAndroid.displayInterstital();
		}
}
