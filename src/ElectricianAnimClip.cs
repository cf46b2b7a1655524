/*
 * Plays an intro cutscene as a chain of Invoke-timed steps between a customer and an officer,
 * switching dialogue panels and text objects on and off and changing Animation clips. Each step
 * first checks the static Check_Skip flag, so setting it false from elsewhere stops the chain at
 * the next step. The final step T_4 hides the skip button and the clip objects, writes start
 * values to PlayerPrefs, sets flags on Select_Level and CheckLevels, and clears Check_Skip itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class ElectricianAnimClip : MonoBehaviour
{	
	public static bool Check_Skip = false;
	public GameObject ElectrcianSkip;
	public GameObject ElectrcianClip;
	public GameObject Electrcian;
	public GameObject ElectrcianClipAnim;
	public GameObject StartGamePannelAnim;
	public GameObject CarAnimStop;
	/// <summary>
	/// Only element 0 is used, and Start activates it before the walk begins.
	/// </summary>
	public GameObject[] Customers;
	/// <summary>
	/// Elements 0 and 1 are used, so at least two are needed.
	/// </summary>
	public GameObject[] CustomersText;
	/// <summary>
	/// Steps T4, T6 and T7 use indices 0 to 2, so this array needs at least three elements.
	/// </summary>
	public GameObject[] OfficerText;
	public GameObject Officer;
	public GameObject OfficerDialoge;
	public GameObject CustomerDialogeStart;
	public GameObject CustomerDialoge;
	void Start ()
	{
		Check_Skip = true;
		ElectrcianClip.SetActive (true);
		Customers [0].SetActive (true);
		CarAnimStop.GetComponent<Animator> ().enabled = false;
		Invoke ("T1", 0f);
	}
	void T1 ()
	{
		if (Check_Skip)
		{
			Customers [0].GetComponent<Animation> ().Play ("Walk");
			Invoke ("T2", 3f);
		}
	}

	void T2 ()
	{
		if (Check_Skip) {
			CustomerDialogeStart.SetActive(true);
			Customers [0].GetComponent<Animation> ().Play ("talk2");
			// T3_1 runs 2.5 s and T3_2 runs 3 s after this step, so the customer goes idle half a
			// second before the opening dialogue closes.
			Invoke ("T3_1", 2.5f);
			Invoke ("T3_2", 3f);
		}
	}
	void T3_2 ()
	{
		if (Check_Skip)
		{
			CustomerDialogeStart.SetActive(false);
			CustomersText [0].SetActive (false);
		}
	}
	void T3_1 ()
	{
		if (Check_Skip) {
			Customers [0].GetComponent<Animation> ().Play ("idle1");
			 // Counting 3 s of walking, then 2.5 s, then 5.5 s, T4 starts 11 s after Start.
			 Invoke ("T4", 5.5f);
		}
	}
	void T4 ()
	{
		if (Check_Skip)
		{
			OfficerDialoge.SetActive (true);
			OfficerText [0].SetActive (true);
			Officer.GetComponent<Animation> ().Play ("talk2");
			Invoke ("T5", 3f);
		}
	}
	void T5 ()
	{
		if (Check_Skip)
		{
			CustomerDialoge.SetActive(true);
			CustomersText [0].SetActive (true);
			OfficerDialoge.SetActive (false);
			OfficerText [0].SetActive (false);
			Officer.GetComponent<Animation> ().Play ("idle1");
			Customers [0].GetComponent<Animation> ().Play ("talk2");
			Invoke ("T6", 3f);

		}
	}
	void T6 ()
	{
		if (Check_Skip)
		{
			CustomerDialoge.SetActive(false);
			CustomersText [0].SetActive (false);
			OfficerDialoge.SetActive(true);
			OfficerText [1].SetActive (true);
			Officer.GetComponent<Animation> ().Play ("talk2");
			Customers [0].GetComponent<Animation> ().Play ("idle1");
			Invoke ("T7_1", 2.5f);
		}
	}
	void T7_1 ()
	{
		if (Check_Skip)
		{

			Officer.GetComponent<Animation> ().Play ("idle1");
			Invoke ("T7", 0.5f);

		}
	}
	void T7 ()
	{
		if (Check_Skip)
		{
			OfficerText [1].SetActive (false);
			OfficerDialoge.SetActive(true);
			OfficerText [2].SetActive (true);
			Officer.GetComponent<Animation> ().Play ("talk2");
			Customers [0].GetComponent<Animation> ().Play ("idle1");
			Invoke ("T8", 3f);
		}
	}
	void T8 ()
	{
		if (Check_Skip)
		{
			CustomerDialoge.SetActive(true);
			CustomersText [1].SetActive (true);
			OfficerDialoge.SetActive (false);
			Officer.GetComponent<Animation> ().Play ("idle1");
			Customers [0].GetComponent<Animation> ().Play ("talk2");
			Invoke ("T4_1", 3f);
		}
	}
	void T4_1 ()
	{
		if (Check_Skip)
		{
			CustomerDialoge.SetActive(true);
			CustomersText [1].SetActive (true);
			OfficerDialoge.SetActive (false);
			Officer.GetComponent<Animation> ().Play ("idle1");
			Customers [0].GetComponent<Animation> ().Play ("talk2");
			Invoke ("T4", 3f);
			CustomerDialoge.SetActive(true);
			StartGamePannelAnim.SetActive(true);

			// T_4 runs 1 s from now and clears Check_Skip, so the T4 scheduled 3 s out finds the
			// flag false and does nothing.
			Invoke ("T_4", 1f);
		}
	}
	void T_4 ()
	{
		if (Check_Skip)
		{
			ElectrcianSkip.SetActive(false);
			Select_Level.StartAnim2 = true;
			// These PlayerPrefs values and static flags pass the cutscene's end to the
			// level-selection scripts.
			PlayerPrefs.SetInt("Splash", 0);
			PlayerPrefs.SetInt("Main", 0);
			PlayerPrefs.SetInt ("Levels", 1);
			CheckLevels.Check_Levels = true;
			ElectrcianClip.SetActive (false);
			ElectrcianClipAnim.SetActive (false);
			// Cleared last so that any step still pending becomes a no-op.
			Check_Skip = false;
		}
	}

}
