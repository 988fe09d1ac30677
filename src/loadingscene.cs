/*
 * Loads the "game" scene asynchronously on start and writes the load progress to a percentage
 * label and a slider once per frame until loading finishes.
 */
using UnityEngine;
using System.Collections;

public class loadingscene : MonoBehaviour {

	public UISlider Script;
	public UISlider ScriptPercent;
	public UILabel textScript;
	
	private AsyncOperation async;
	
	/// <summary>
	/// Set by the first StartLoad call, so any later call starts no second load.
	/// </summary>
	bool IsLoadGame;
	
	private float fTime = 0.0f;
	
	// Use this for initialization
	void Start () {
	StartCoroutine("StartLoad", "game");
	
	}
	
	// Update is called once per frame
	void Update () {
	
	// fTime counts up and returns to 0 each time it reaches one second.
	fTime += Time.deltaTime;
			
			if(fTime>=1)
			 {
			fTime=0;
			}
	
	}
	
	public IEnumerator StartLoad(string strSceneName)
    {
        if (IsLoadGame == false)
        {
            IsLoadGame = true;

            AsyncOperation async = Application.LoadLevelAsync(strSceneName);
            while(!async.isDone)
            {
                //UI 정리
                float p = (async.progress * 100);
                // Progress runs from 0 to 1, so 0.456 becomes 45.6 and rounds to 46.
                int pRounded = Mathf.RoundToInt(p);                
                textScript.text = pRounded.ToString();
                ScriptPercent.sliderValue = async.progress;
                // Yielding a non-null value makes the coroutine resume on the next frame.
                yield return true;
            }
        }
    }
}
