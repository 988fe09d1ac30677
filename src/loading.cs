using UnityEngine;
using System;

public class loading : MonoBehaviour {

	public Texture loadingimg;

	private AsyncOperation async;

	void Awake ()
	{
		System.GC.Collect();
	}

	// Use this for initialization
	void Start () {
		Application.LoadLevel("MainScene");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnGUI()
		{
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), loadingimg);
		}

}
