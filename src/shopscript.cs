/*
 * Holds an Inspector-assigned store object and, when it starts, builds a local list of five gold
 * product identifiers.
 */
using UnityEngine;
using PurchasableBuilder;

public class shopscript : MonoBehaviour {
	
	bool canMakePayments;

	public	GameObject store;
	
	void Start () {
	

		string[] skuList = new string[] { "com.pelbera.FantasyR.gold10000" , "com.pelbera.FantasyR.gold50000","com.pelbera.FantasyR.gold100000","com.pelbera.FantasyR.gold500000","com.pelbera.FantasyR.gold1000000"};

		
	}
	
	void Update () {

	}
}
