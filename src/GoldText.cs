using UnityEngine;

public class GoldText : MonoBehaviour
{
	#region Members

	public GUIText txtScore;

	#endregion

	#region Methods

	// Use this for initialization
	void Start()
	{


	}
	
	// Update is called once per frame
	void Update()
	{
		txtScore.text =  " " + game.gold.ToString("n0");

	}
	#endregion
}
