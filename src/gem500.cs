/*
 * On click, asks IABAndroid to purchase the product with ID gem500.
 */
using UnityEngine;

public class gem500 : MonoBehaviour {
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnClick()
	{
		IABAndroid.purchaseProduct ("gem500");	
	}
}
