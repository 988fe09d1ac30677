/*
 * On click, asks IABAndroid to purchase the product with ID gem50.
 */
using UnityEngine;

public class gem50 : MonoBehaviour {
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnClick()
	{
		IABAndroid.purchaseProduct ("gem50");	
	}
}
