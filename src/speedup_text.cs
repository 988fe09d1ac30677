/*
 * Shows the next speed upgrade cost with a leading minus sign. The cost is the level squared times
 * 100 plus 400; level 2 gives -800.
 */
using UnityEngine;

public class speedup_text : MonoBehaviour {
	
	public UILabel label;
	void Start () {
		
	}
	
	void Update () {
		label.text="-"+((int)((PlayerPrefs.GetFloat("at_speed")*-2f+1.2f)*10f)*(int)((PlayerPrefs.GetFloat("at_speed")*-2f+1.2f)*10f)*100+400);

	}
}
