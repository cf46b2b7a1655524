/*
 * Sells three extra characters for the saved "Diamond" balance. A Lock method compares the balance
 * with that character's inspector price, opens either the matching purchase panel or
 * NotEnoughCredit, and plays a reaction animation that a delayed C method later returns to idle. A
 * Buy method deducts the price, saves a "CharacterN" flag of 1, sets a static achievement flag and
 * closes the panel. Update reads those flags every frame to swap lock and unlocked visuals, so an
 * unlock shows from the next frame and persists across sessions.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public class PlayerPrefs_Characters : MonoBehaviour
{
	/// <summary>
	/// Purchase panels: index 0, 1 and 2 belong to characters 2, 3 and 4. The Close_N methods
	/// deactivate them.
	/// </summary>
	public GameObject[] P_Character_Mechanics_Pannel;
	public GameObject[] P_Character_MechanicsAnim;
	/// <summary>
	/// Only indices 1 to 3 are used here, matching characters 2 to 4. Index 0 is never touched by
	/// this class.
	/// </summary>
	public GameObject[] Character_Mechanics;
	public GameObject NotEnoughCredit;
	public GameObject[] Select_Characters_Lock;
	public GameObject[] Select_Characters_UnLocked;


	/// <summary>
	/// These are prices in diamonds, set in the inspector. Each is compared with, and then
	/// subtracted from, the "Diamond" PlayerPrefs value.
	/// </summary>
	public int Character2;
	public int Character3;
	public int Character4;

	public Text[] T_Character2;
	public Text[] T_Character3;
	public Text[] T_Character4;

	/// <summary>
	/// Because these are static, they are shared by all instances for the run. They are set only by
	/// the Buy methods and are not written to PlayerPrefs.
	/// </summary>
	public static bool Achievement8 = false;
	public static bool Achievement9 = false;
	public static bool Achievement10 = false;

	public LeaderboardManager leaderboard;

	void Start ()
	{
		// Each price is written into two labels, so every Text array needs at least two entries or
		// Start throws.
		T_Character2 [0].text = Character2.ToString ();
		T_Character3 [0].text = Character3.ToString ();
		T_Character4 [0].text = Character4.ToString ();

		T_Character2 [1].text = Character2.ToString ();
		T_Character3 [1].text = Character3.ToString ();
		T_Character4 [1].text = Character4.ToString ();

		// This runs on every Start, not only the first one.
		PlayerPrefs.SetInt ("Charecter_Selection_Once0", 1);
	}

	public void Lock2 ()
	{
		// GetInt returns 0 when the key is missing, so with no saved balance only a price of 0 or
		// less opens the panel. For example, a balance of 500 with a price of 300 opens panel 0.
		if (PlayerPrefs.GetInt ("Diamond") >= Character2) {
			P_Character_Mechanics_Pannel [0].SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
		// The reaction plays whichever branch ran, and C2 switches the model back to idle after 2
		// s. Invoke finds the method by name, so renaming C2 breaks this without any compile
		// error.
		Character_Mechanics [1].GetComponent<Animation> ().Play ("clap");
		Invoke ("C2", 2f);
	}

	public void Lock3 ()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= Character3) {
			P_Character_Mechanics_Pannel [1].SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
		Character_Mechanics [2].GetComponent<Animation> ().Play ("wave");
		Invoke("C3",2f);
	}

	public void Lock4 ()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= Character4) {
			P_Character_Mechanics_Pannel [2].SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
		Character_Mechanics [3].GetComponent<Animation> ().Play ("sad");
		Invoke("C4",2f);
	}

	public void Close2 ()
	{
		// The popup animation plays first, and the panel is deactivated only 0.6 s later in
		// Close_2. Deactivating it at once would cut the animation off.
		P_Character_MechanicsAnim [0].GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("Close_2", 0.6f);
	}

	void Close_2 ()
	{
		P_Character_Mechanics_Pannel [0].SetActive (false);
	}

	public void Close3 ()
	{
		P_Character_MechanicsAnim [1].GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("Close_3", 0.6f);
	}

	void Close_3 ()
	{
		P_Character_Mechanics_Pannel [1].SetActive (false);
	}

	public void Close4 ()
	{
		P_Character_MechanicsAnim [2].GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("Close_4", 0.6f);
	}

	void Close_4 ()
	{
		P_Character_Mechanics_Pannel [2].SetActive (false);
	}

	void C2 ()
	{
		Character_Mechanics [1].GetComponent<Animation> ().Play ("idle2");
	}

	void C3 ()
	{
		Character_Mechanics [2].GetComponent<Animation> ().Play ("idle3");
	}

	void C4 ()
	{
		Character_Mechanics [3].GetComponent<Animation> ().Play ("idle1");
	}

	public void Buy_Character2 ()
	{
		Achievement8 = true;
		leaderboard.revealAcheivements ();
		Analytics.CustomEvent ("Mechanics_2_Unlocked", new Dictionary<string, object> {
		});
		// No balance test is made here; the price is simply subtracted. For example, 500 diamonds
		// and a price of 300 leave 200.
		int a = PlayerPrefs.GetInt ("Diamond");
		a = a - Character2;
		PlayerPrefs.SetInt ("Diamond", a);
		// Update polls this flag to swap the lock visuals.
		PlayerPrefs.SetInt ("Character2", 1);
		P_Character_MechanicsAnim [0].GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("Close_2", 0.6f);
		Invoke ("C2", 2f);
	}

	public void Buy_Character3 ()
	{
		Achievement9 = true;
		leaderboard.revealAcheivements ();
		Analytics.CustomEvent ("Mechanics_3_Unlocked", new Dictionary<string, object> {
		});
		int a = PlayerPrefs.GetInt ("Diamond");
		a = a - Character3;
		PlayerPrefs.SetInt ("Diamond", a);
		PlayerPrefs.SetInt ("Character3", 1);
		P_Character_MechanicsAnim [1].GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("Close_3", 0.6f);
		Invoke ("C3", 2f);
	}

	public void Buy_Character4 ()
	{
		Achievement10 = true;
		leaderboard.revealAcheivements ();
		Analytics.CustomEvent ("Mechanics_4_Unlocked", new Dictionary<string, object> {
		});
		int a = PlayerPrefs.GetInt ("Diamond");
		a = a - Character4;
		PlayerPrefs.SetInt ("Diamond", a);
		PlayerPrefs.SetInt ("Character4", 1);
		P_Character_MechanicsAnim [2].GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("Close_4", 0.6f);
		Invoke ("C4", 2f);
	}


	void Update ()
	{
		// The flags are only ever set to 1, so Update can unlock visuals but never restores the
		// lock state.
		if (PlayerPrefs.GetInt ("Character2") == 1) {
			Select_Characters_Lock [0].SetActive (false);
			Select_Characters_UnLocked [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("Character3") == 1) {
			Select_Characters_Lock [1].SetActive (false);
			Select_Characters_UnLocked [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("Character4") == 1) {
			Select_Characters_Lock [2].SetActive (false);
			Select_Characters_UnLocked [2].SetActive (true);
		}
	}
}
