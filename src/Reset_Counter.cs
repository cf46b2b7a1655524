/*
 * Runs a paint reset each time ResetColor is called, except on the first call, which only advances
 * the counter. A reset disables the Paint_PlayerPrefs on F, M and B, raises the static Check_Paint
 * flags of the three trigger classes, plays the ResetColor clip, shows the reset panel, hides the
 * paint tool and then sets Check_Color. Update sees that flag and schedules t1 after 1.3 s. t1
 * hides F, M and B and calls t2 0.2 s later, which restores the panel, the tool, the components
 * and the three objects.
 */
using UnityEngine;

public class Reset_Counter : MonoBehaviour {
	/// <summary>
	/// Goes 0, then 1 through 8, then back to 1; only 0 skips the reset.
	/// </summary>
	int count = 0;

	public GameObject Paint_Transform;

	public GameObject CarPaint;
	public GameObject Reset_Color_Pannel;

	public GameObject F;
	public GameObject M;
	public GameObject B;

	/// <summary>
	/// Set by ResetColor and consumed by Update to start the delayed restore.
	/// </summary>
	bool Check_Color;
	// Use this for initialization
	void Start () {
		// Raises the three static Check_Paint flags 0.1 s after this object starts.
		Invoke ("ActiveBool", 0.1f);
		
	}
	
	void ActiveBool()
	{
		Paint_TriggerEnter.Check_Paint = true;
		Paint_TriggerEnter2.Check_Paint = true;
		Paint_TriggerEnter3.Check_Paint = true;
	}
	public void ResetColor () {

	

		// The first call only moves count to 1, so no reset happens on it.
		if (count == 0) {
			count++;
			

		} else if (count == 1) {
			// Counts 1 to 8 all run the same reset; the branches differ only in what count
			// becomes.
			F.GetComponent<Paint_PlayerPrefs> ().enabled = false;
			M.GetComponent<Paint_PlayerPrefs> ().enabled = false;
			B.GetComponent<Paint_PlayerPrefs> ().enabled = false;

			Paint_TriggerEnter.Check_Paint = true;
			Paint_TriggerEnter2.Check_Paint = true;
			Paint_TriggerEnter3.Check_Paint = true;

			// Plays on CarPaint's legacy Animation component while the reset panel covers the
			// paint tool.
			CarPaint.GetComponent<Animation> ().Play ("ResetColor");
			Reset_Color_Pannel.SetActive (true);
			Paint_Transform.SetActive (false);


			Check_Color = true;
			count++;
		
		} else if (count == 2) {
			F.GetComponent<Paint_PlayerPrefs> ().enabled = false;
			M.GetComponent<Paint_PlayerPrefs> ().enabled = false;
			B.GetComponent<Paint_PlayerPrefs> ().enabled = false;

			Paint_TriggerEnter.Check_Paint = true;
			Paint_TriggerEnter2.Check_Paint = true;
			Paint_TriggerEnter3.Check_Paint = true;

			CarPaint.GetComponent<Animation> ().Play ("ResetColor");
			Reset_Color_Pannel.SetActive (true);
			Paint_Transform.SetActive (false);

			Check_Color = true;
			count++;
		} else if (count == 3) {

			F.GetComponent<Paint_PlayerPrefs> ().enabled = false;
			M.GetComponent<Paint_PlayerPrefs> ().enabled = false;
			B.GetComponent<Paint_PlayerPrefs> ().enabled = false;

			Paint_TriggerEnter.Check_Paint = true;
			Paint_TriggerEnter2.Check_Paint = true;
			Paint_TriggerEnter3.Check_Paint = true;

			CarPaint.GetComponent<Animation> ().Play ("ResetColor");
			Reset_Color_Pannel.SetActive (true);
			Paint_Transform.SetActive (false);

			Check_Color = true;
			count++;
		} else if (count == 4) {

			F.GetComponent<Paint_PlayerPrefs> ().enabled = false;
			M.GetComponent<Paint_PlayerPrefs> ().enabled = false;
			B.GetComponent<Paint_PlayerPrefs> ().enabled = false;

			Paint_TriggerEnter.Check_Paint = true;
			Paint_TriggerEnter2.Check_Paint = true;
			Paint_TriggerEnter3.Check_Paint = true;

			CarPaint.GetComponent<Animation> ().Play ("ResetColor");
			Reset_Color_Pannel.SetActive (true);
			Paint_Transform.SetActive (false);

			Check_Color = true;
			count++;
		} else if (count == 5) {
			F.GetComponent<Paint_PlayerPrefs> ().enabled = false;
			M.GetComponent<Paint_PlayerPrefs> ().enabled = false;
			B.GetComponent<Paint_PlayerPrefs> ().enabled = false;

			Paint_TriggerEnter.Check_Paint = true;
			Paint_TriggerEnter2.Check_Paint = true;
			Paint_TriggerEnter3.Check_Paint = true;

			CarPaint.GetComponent<Animation> ().Play ("ResetColor");
			Reset_Color_Pannel.SetActive (true);
			Paint_Transform.SetActive (false);

			Check_Color = true;
			count++;
		} else if (count == 6) {
			F.GetComponent<Paint_PlayerPrefs> ().enabled = false;
			M.GetComponent<Paint_PlayerPrefs> ().enabled = false;
			B.GetComponent<Paint_PlayerPrefs> ().enabled = false;

			Paint_TriggerEnter.Check_Paint = true;
			Paint_TriggerEnter2.Check_Paint = true;
			Paint_TriggerEnter3.Check_Paint = true;

			CarPaint.GetComponent<Animation> ().Play ("ResetColor");
			Reset_Color_Pannel.SetActive (true);
			Paint_Transform.SetActive (false);

			Check_Color = true;
			count++;
		} else if (count == 7) {

			F.GetComponent<Paint_PlayerPrefs> ().enabled = false;
			M.GetComponent<Paint_PlayerPrefs> ().enabled = false;
			B.GetComponent<Paint_PlayerPrefs> ().enabled = false;

			Paint_TriggerEnter.Check_Paint = true;
			Paint_TriggerEnter2.Check_Paint = true;
			Paint_TriggerEnter3.Check_Paint = true;

			CarPaint.GetComponent<Animation> ().Play ("ResetColor");
			Reset_Color_Pannel.SetActive (true);
			Paint_Transform.SetActive (false);

			Check_Color = true;
			count++;
		} else if (count == 8) {

			F.GetComponent<Paint_PlayerPrefs> ().enabled = false;
			M.GetComponent<Paint_PlayerPrefs> ().enabled = false;
			B.GetComponent<Paint_PlayerPrefs> ().enabled = false;

			Paint_TriggerEnter.Check_Paint = true;
			Paint_TriggerEnter2.Check_Paint = true;
			Paint_TriggerEnter3.Check_Paint = true;

			CarPaint.GetComponent<Animation> ().Play ("ResetColor");
			Reset_Color_Pannel.SetActive (true);
			Paint_Transform.SetActive (false);

			Check_Color = true;
			// At 8 the counter wraps to 1, not 0, so the skip on the first call never repeats.
			count = 1;

		}


	}

	void Update()
	{
		// Clearing the flag right after scheduling keeps t1 from being queued again on later
		// frames.
		if (Check_Color == true) {
			Invoke ("t1", 1.3f);
			Check_Color = false;
		}
	}
	void t1()
	{
		// F, M and B stay hidden for 0.2 s before t2 shows them again.
		F.SetActive (false);
		M.SetActive (false);
		B.SetActive (false);
		Invoke ("t2", 0.2f);
	}
	void t2()
	{
		// Reverses everything a reset branch did: the panel is hidden, the paint tool comes back,
		// and Paint_PlayerPrefs is re-enabled before the three objects are reactivated.
		Reset_Color_Pannel.SetActive (false);
		Paint_Transform.SetActive (true);
		F.GetComponent<Paint_PlayerPrefs> ().enabled = true;
		M.GetComponent<Paint_PlayerPrefs> ().enabled = true;
		B.GetComponent<Paint_PlayerPrefs> ().enabled = true;

		F.SetActive (true);
		M.SetActive (true);
		B.SetActive (true);

	}
}
