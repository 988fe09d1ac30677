using UnityEngine;

public class logopage : MonoBehaviour {
	public Texture logo;
	float time_next=0;
    public float time_set;
	// Use this for initialization
	void Start () {
		time_next=0;
	}
	
	// Update is called once per frame
	void Update () {
		time_next+=Time.deltaTime;
		if(time_next > time_set)
		{
            Application.LoadLevel("Main");
		}
		if(Input.GetMouseButtonDown(0))
		{
			Application.LoadLevel("Main");
		}
	}

	void OnGUI()
	{
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),logo);
	}
}
