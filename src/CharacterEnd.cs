/*
 * Plays the end-of-job celebration. Two seconds after start the mechanics cheer and the customers
 * clap, and two seconds later either a rate-us popup appears or the shop results are revealed at
 * once. Both paths meet at t3, which turns on Tick markers in four waves 0.2 seconds apart and
 * then enables the counter components on Count. The popup path reaches the reveal through
 * ClosePannel setting Check, which Update consumes once.
 */
using UnityEngine;

public class CharacterEnd : MonoBehaviour {

	public GameObject Rate_Us_Pannel_Glow;
	public GameObject Rate_Us_Pannel;
	public GameObject Rate_Us_Pannel_Anim;
	public GameObject[] Tick;
	public GameObject WellDone;
	public GameObject WellDoneElectrician;
	public GameObject ChassisRepair;
	public GameObject CarWash;
	public GameObject DentingShop;
	public GameObject PaintShop;
	public GameObject FuelShop;
	public GameObject[] Mechanics;
	public GameObject[] Customer;
	public GameObject[] Count;

	/// <summary>
	/// Set by ClosePannel. On the frame Update sees it, Update reveals the shop objects, starts t3
	/// and clears it, so the reveal runs once.
	/// </summary>
	bool Check;
	/// <summary>
	/// Set when the popup is skipped, so the next Update makes sure the rate panel is hidden.
	/// </summary>
	bool Check_RateUs;
	// Use this for initialization
	void Start () {
		Check_RateUs = false;
		Check = false;
		Invoke("t1",2f);
	}

	void Update() {
		if (Check) {
			ChassisRepair.SetActive (true);
			WellDoneElectrician.SetActive (true);
			WellDone.SetActive (true);
			CarWash.SetActive (true);
			DentingShop.SetActive (true);
			PaintShop.SetActive (true);
			FuelShop.SetActive (true);
			Invoke ("t3", 1f);
			Check = false;
		}
		if (Check_RateUs) {
			Rate_Us_Pannel.SetActive (false);
			Check_RateUs = false;
		}
	}

	/// <summary>
	/// Storing 0 under "RateUs" keeps t2 from showing the popup on later visits. The panel is
	/// hidden 0.6 seconds later so the close animation can play first.
	/// </summary>
	public void RateUs()
	{
		PlayerPrefs.SetInt ("RateUs", 0);
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.talmetro.car.design.mechanic.shop.apps");
		Rate_Us_Pannel_Glow.SetActive (false);
		Rate_Us_Pannel_Anim.GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("ClosePannel", 0.6f);
	}

	void ClosePannel()
	{
		Check = true;
		Rate_Us_Pannel_Glow.SetActive (true);
		Rate_Us_Pannel.SetActive (false);
	}
	/// <summary>
	/// Same close path as RateUs, without opening the store page.
	/// </summary>
	public void Later()
	{
		PlayerPrefs.SetInt ("RateUs", 0);
		Rate_Us_Pannel_Glow.SetActive (false);
		Rate_Us_Pannel_Anim.GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("ClosePannel", 0.6f);
	}

	/// <summary>
	/// Mechanics needs at least 12 entries and Customer at least 7, or an index error stops the
	/// chain before t2 is scheduled.
	/// </summary>
	void t1()
	{
		Mechanics [0].GetComponent<Animation> ().Play ("happy");
		Mechanics [1].GetComponent<Animation> ().Play ("happy");
		Mechanics [2].GetComponent<Animation> ().Play ("happy");
		Mechanics [3].GetComponent<Animation> ().Play ("happy");
		Mechanics [4].GetComponent<Animation> ().Play ("happy");
		Mechanics [5].GetComponent<Animation> ().Play ("happy");
		Mechanics [6].GetComponent<Animation> ().Play ("happy");
		Mechanics [7].GetComponent<Animation> ().Play ("happy");
		Mechanics [8].GetComponent<Animation> ().Play ("happy");
		Mechanics [9].GetComponent<Animation> ().Play ("happy");
		Mechanics [10].GetComponent<Animation> ().Play ("happy");
		Mechanics [11].GetComponent<Animation> ().Play ("happy");

		Customer [0].GetComponent<Animation> ().Play ("clap");
		Customer [1].GetComponent<Animation> ().Play ("clap");
		Customer [2].GetComponent<Animation> ().Play ("clap");
		Customer [3].GetComponent<Animation> ().Play ("clap");
		Customer [4].GetComponent<Animation> ().Play ("clap");
		Customer [5].GetComponent<Animation> ().Play ("clap");
		Customer [6].GetComponent<Animation> ().Play ("clap");
		Invoke ("t2", 2f);
	}

	void t2()
	{
		// The popup shows only when the pref is exactly 1. A missing key reads 0 and goes straight
		// to the reveal.
		if (PlayerPrefs.GetInt ("RateUs") == 1) {
			Rate_Us_Pannel.SetActive (true);} 
		else {
			Check_RateUs = true;
			ChassisRepair.SetActive (true);
			WellDoneElectrician.SetActive (true);
			WellDone.SetActive (true);
			CarWash.SetActive (true);
			DentingShop.SetActive (true);
			PaintShop.SetActive (true);
			FuelShop.SetActive (true);
			Invoke ("t3", 1f);
		}
	}

	void t3()
	{
		// Indices run up to 33, so Tick needs 34 entries. Across t3 to t6, each of 0 to 33 is
		// turned on exactly once.
		Tick [0].SetActive (true);
		Tick [4].SetActive (true);
		Tick [8].SetActive (true);
		Tick [9].SetActive (true);
		Tick [14].SetActive (true);
		Tick [15].SetActive (true);
		Tick [20].SetActive (true);
		Tick [24].SetActive (true);
		Tick [29].SetActive (true);
		Invoke ("t4", 0.2f);
	}

	void t4()
	{
		Tick [1].SetActive (true);
		Tick [5].SetActive (true);
		Tick [10].SetActive (true);
		Tick [16].SetActive (true);
		Tick [21].SetActive (true);
		Tick [25].SetActive (true);
		Tick [26].SetActive (true);
		Tick [30].SetActive (true);
		Tick [31].SetActive (true);
		Invoke ("t5", 0.2f);
	}
	void t5()
	{
		Tick [2].SetActive (true);
		Tick [6].SetActive (true);
		Tick [11].SetActive (true);
		Tick [12].SetActive (true);
		Tick [17].SetActive (true);
		Tick [18].SetActive (true);
		Tick [22].SetActive (true);
		Tick [27].SetActive (true);
		Tick [32].SetActive (true);
		Invoke ("t6", 0.2f);
	}

	void t6()
	{
		Tick [3].SetActive (true);
		Tick [7].SetActive (true);
		Tick [13].SetActive (true);
		Tick [19].SetActive (true);
		Tick [23].SetActive (true);
		Tick [28].SetActive (true);
		Tick [33].SetActive (true);
		Invoke ("t7", 0.2f);
	}

	void t7()
	{
		// Count slots 0, 1 and 4 take Count_Task4, slots 2 and 3 take Count_Task6, and slots 5 and
		// 6 take Count_Task5. Each object must carry the matching component.
		Count [0].GetComponent<Count_Task4>().enabled = true;
		Count [1].GetComponent<Count_Task4>().enabled = true;

		Count [2].GetComponent<Count_Task6>().enabled = true;
		Count [3].GetComponent<Count_Task6>().enabled = true;

		Count [4].GetComponent<Count_Task4>().enabled = true;

		Count [5].GetComponent<Count_Task5>().enabled = true;
		Count [6].GetComponent<Count_Task5>().enabled = true;
	}
}
