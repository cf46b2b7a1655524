/*
 * Plays the chassis-repair intro: a customer walks in and talks, and three text panels appear in
 * turn before the start-game panel animates in. Each step runs only while the static Check_Skip is
 * true, so clearing it from elsewhere stops the rest of the chain.
 */
using UnityEngine;

public class ChassisRepairAnimClip : MonoBehaviour {

	public GameObject ChassisRepair_Skip;
	public GameObject Car;
	public static bool Check_Skip = false;
	public GameObject ChassisRepair_Clip4;

	public GameObject ChassisRepair;

	public GameObject[] Customers;

	public GameObject ChassisRepairClip;
	public GameObject StartGamePannelAnim;
	public GameObject[] Text_;
	// Use this for initialization
	void Start () {
		Check_Skip = true;
		Customers[0].SetActive(true);
		Invoke ("T1", 1f);
	}

	void T1()
	{
		if (Check_Skip) {
			Car.GetComponent<Animator> ().enabled = false;
			Customers [0].GetComponent<Animation> ().Play ("Walk");
			Invoke ("T2", 3f);
		}
	}
	void T2()
	{
		if (Check_Skip) {
			ChassisRepairClip.SetActive (true);
			Customers [0].GetComponent<Animation> ().Play ("talk2");
			Invoke ("T_1", 1f);
		}
	}

	void T_1()
	{
		if (Check_Skip) {
			Text_ [1].SetActive (true);
			Invoke ("T_2", 5f);
		}
	}
	void T_2()
	{
		if (Check_Skip) {
			Text_ [0].SetActive (false);
			Text_ [1].SetActive (false);
			Text_ [2].SetActive (true);
			Invoke ("T_3", 4f);
		}
	}
	void T_3()
	{
		if (Check_Skip) {
			Text_ [2].SetActive (false);
			ChassisRepairClip.SetActive (false);
			StartGamePannelAnim.SetActive (true);
			Invoke ("T_4", 1f);
		}
	}
	/// <summary>
	/// Setting "Levels" to 1 and raising CheckLevels.Check_Levels makes CheckLevels show its level
	/// panel on its next Update. Check_Skip is cleared so the chain ends here.
	/// </summary>
	void T_4()
	{
		if (Check_Skip) {
			ChassisRepair_Skip.SetActive (false);
			Select_Level.StartAnim3 = true;
			PlayerPrefs.SetInt ("Splash", 0);
			PlayerPrefs.SetInt ("Main", 0);
			PlayerPrefs.SetInt ("Levels", 1);
			CheckLevels.Check_Levels = true;
			ChassisRepair_Clip4.SetActive (false);
			Check_Skip = false;
		}
	}
}
