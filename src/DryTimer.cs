using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The dryer's countdown from Seconds, one step per second. DryerEnter enables it only while a
/// dryer overlaps the car, so the count pauses whenever the dryer leaves. At -1 the dryer step ends
/// and the towel step shows, once.
/// </summary>
public class DryTimer : MonoBehaviour {

	public int Seconds = 5;
	public Text TimeR;

	public GameObject DryerTransform;
	public GameObject Towel_Pannel_S;
	public GameObject Dryer_G;
	public GameObject Dryer_G_Pannel;
	public GameObject Towel_W;
	public GameObject Towel_Pannel_G;
	public GameObject Clickable;

	public float at;

	void Update (){
		at += 1 * Time.deltaTime;

		if (at >= 1) {
			// The text is set before the decrement, as on the towel's timer: "00:05" down to "00:00".
			TimeR.text = formateTime ();
			Seconds -= 1;
			at = 0f;
		}
		if (Seconds == -1) {
			// Hiding the dryer ends its overlap, so DryerEnter stops the sound, particles and timer.
			Towel_Pannel_S.SetActive (true);
			Dryer_G.SetActive (true);
			Dryer_G_Pannel.SetActive (true);
			Towel_W.SetActive (true);
			Towel_Pannel_G.SetActive (false);
			Clickable.SetActive (true);
			DryerTransform.SetActive (false);
			enabled = false;
		}
	}

	string formateTime (){
		int mins2 = Seconds / 60;
		int secs = Seconds % 60;
		return mins2.ToString ("D2") + ":" + secs.ToString ("D2");
	}
}
