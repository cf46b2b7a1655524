/*
 * Counts upward in a two-digit label. at grows by 60 × deltaTime, so Seconds rises about once per
 * frame at 60 fps. The label shows the value before each increment, for example 5 as "05".
 */
using UnityEngine;
using UnityEngine.UI;

public class TotalScoreCounter : MonoBehaviour {

	public int Seconds = 5;
	public Text TimeR;
	public bool stop;
	public float at;
	private float differences;
	public bool showgui;
	public static bool OnlyOnce;
	public static bool timestop = false;

	// Use this for initialization
	void Start () {
		stop = true;
		Time.timeScale = 1;
		timestop = true;


	}

	void Update (){
		at += 60 * Time.deltaTime;

		if (at >= 1 && timestop) {
			if (stop) {
				TimeR.text = string.Empty + formateTime ();
			}
			Seconds += 1;
			at = 0f;
		}
		if (Seconds == -1.0F) {
			stop = false;
		}
	}

	string formateTime (){
		int Seconds1 = Seconds;
		return Seconds1.ToString ("D2");
	}
}
