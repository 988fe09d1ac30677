/*
 * On click, asks IABAndroid to purchase the product with ID gem1000.
 */
using UnityEngine;

public class gem1000 : MonoBehaviour {
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnClick()
	{
		IABAndroid.purchaseProduct ("gem1000");	
	}
}
