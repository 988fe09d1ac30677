/*
 * Deactivates this object on wake unless its language matches the saved "language" preference (0
 * is the enum's zero value, 1 kor, 2 jap, 3 cn).
 */
using UnityEngine;

public class Language_setting : MonoBehaviour {

	public LANGUAGE language;

	void Awake() {
		// A missing key reads as 0, so only zero-valued objects stay active.
		if(PlayerPrefs.GetInt("language") == 0 && (int)language != 0)
		{
			this.gameObject.SetActive(false);
		}
		if(PlayerPrefs.GetInt("language") == 1 && language != LANGUAGE.kor)
		{
			this.gameObject.SetActive(false);
		}
		if(PlayerPrefs.GetInt("language") == 2 && language != LANGUAGE.jap)
		{
			this.gameObject.SetActive(false);
		}
		if(PlayerPrefs.GetInt("language") == 3 && language != LANGUAGE.cn)
		{
			this.gameObject.SetActive(false);
		}
	}
}
