/*
 * On click, asks IABAndroid to purchase the product with ID gem100.
 */
using UnityEngine;

public class gem100 : MonoBehaviour {
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnClick()
	{
		IABAndroid.purchaseProduct ("gem100");	
	}
}
