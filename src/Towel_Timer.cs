/*
 * Counts Seconds down once per second while the static timestop flag is set, writing it as
 * "mm:ss". Once it passes zero, it shows the end objects and hides the timer, the towel and the
 * dry layer.
 */
using UnityEngine;
using UnityEngine.UI;

public class Towel_Timer : MonoBehaviour {
	public GameObject CarDryLayer;

	public int Seconds = 5;
	public Text TimeR;

	public GameObject Stars;
	public GameObject Characters;
	public GameObject End_Characters;
	public GameObject Score;
	public GameObject MainButton;
	public GameObject Show_Object;
	public GameObject Display_Timer;
	public GameObject Towel_Transform;

	public static bool timestop;
	public float at;
	private float differences;

	// Use this for initialization
	void Start () {
		
		Time.timeScale = 1;
		timestop = true;
	}

	void Update (){
		at += 1 * Time.deltaTime;

		if (at >= 1 && timestop) {
			// The label is written before the decrement. With Seconds = 5, it shows 00:05 down to
			// 00:00, and the end screen appears in the same frame that 00:00 is written, about six
			// seconds in.
			TimeR.text = formateTime ();
			Seconds -= 1;
			at = 0f;
		}
		if (Seconds == 1.0F) {
		}
		if (Seconds == -1.0F) {
			Stars.SetActive(true);
			Characters.SetActive(true);
			End_Characters.SetActive(true);
			this.Score.SetActive(false);
			MainButton.SetActive (false);
			Show_Object.SetActive (false);
			Display_Timer.SetActive (false);
			Towel_Transform.SetActive (false);
			CarDryLayer.SetActive (false);
		}
	}

	string formateTime (){
		int mins2 = Seconds / 60;
		int secs = Seconds % 60;
		return mins2.ToString ("D2") + ":" + secs.ToString ("D2");
	}
}
