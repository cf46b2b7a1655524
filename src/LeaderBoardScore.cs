using UnityEngine;
using UnityEngine.UI;

public class LeaderBoardScore : MonoBehaviour {

	public Text Score_Check;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Refreshed every frame. A missing LB_Score key shows 0.
		Score_Check.text = string.Empty + PlayerPrefs.GetInt ("LB_Score").ToString ();
	}
}
