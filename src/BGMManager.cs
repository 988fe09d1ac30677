/*
 * Picks one background clip at random on start and plays it on the attached audio source.
 */
using UnityEngine;

public class BGMManager : MonoBehaviour {

	public AudioClip[] BGM;
	
	// Use this for initialization
	void Start()
	{
		// Integer Random.Range excludes its maximum, giving 0 to BGM.Length-1.
		switch(Random.Range(0,BGM.Length))
		{
		case 0:
			audio.clip = BGM[0];
			audio.Play();	
			break;
		case 1:
			audio.clip = BGM[1];
			audio.Play();	
			break;
		case 2:
			audio.clip = BGM[2];
			audio.Play();	
			break;
		case 3:
			audio.clip = BGM[3];
			audio.Play();	
			break;
		}
	}
}
