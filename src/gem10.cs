/*
 * On click, asks IABAndroid to purchase the product with ID gem10.
 */
using UnityEngine;

public class gem10 : MonoBehaviour {
	void Start () {
	
	}
	
	void Update () {
	
	}
		void OnClick()
	{
		IABAndroid.purchaseProduct ("gem10");	
	}
}
