using UnityEngine;

// Scriptname : sound_bgm
[System.Serializable]
public class sound_bgm : MonoBehaviour
{
	[System.NonSerialized]
	public static int state_scene; // sound_save
	
	public virtual void Start()
	{
		// sound setting
		state_scene = PlayerPrefs.GetInt("soundonoff");
	}
	
	public virtual void Update()
	{
		// state check
		if (state_scene == 0)
		{
			if (!gameObject.GetComponent<AudioSource>().isPlaying)
			{
				gameObject.GetComponent<AudioSource>().Play(); // sound play
			}
		} else if (state_scene == 1)
		{
			gameObject.GetComponent<AudioSource>().Stop(); // sound stop
		}
	}
	
	public virtual void Awake()
	{
		if (UnityEngine.Object.FindObjectsOfType(typeof(sound_bgm)).Length > 1) Destroy(gameObject); // one sound object: a copy in a scene loaded again goes
		else DontDestroyOnLoad(gameObject); // keep sound object across scene changes
	}
	
	// Main function
	public virtual void Main()
	{
	}
}
