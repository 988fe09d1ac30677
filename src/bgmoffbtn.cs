using UnityEngine;

public class  bgmoffbtn: MonoBehaviour {

	// Use this for initialization
	void Start () {
		 
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick()
	{
		if(PlayerPrefs.GetInt("soundonoff")==0)
		{
			PlayerPrefs.SetInt("soundonoff",1);
			
		}
		else if(PlayerPrefs.GetInt("soundonoff")==1)
		{
			PlayerPrefs.SetInt("soundonoff",0);
			
		}
	}
}
