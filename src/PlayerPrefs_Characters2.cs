/*
 * Sells two extra outfits for the second character and stores which of its outfits is chosen.
 * Lock2 and Lock3 open a purchase panel or NotEnoughCredit depending on whether the saved
 * "Diamond" balance covers the price. The Buy methods subtract that price and save "Character2_2"
 * or "Character2_3" as 1, which Update polls every frame to show the outfit as unlocked. Next4 to
 * Next6 record the choice as a one-hot set of twelve "Character_Mechanics" keys, then show
 * Color_Anim and load ModeSelection after one second.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public class PlayerPrefs_Characters2 : MonoBehaviour
{
	public GameObject Color_Anim;
	public GameObject SelectMode;
	public GameObject Loading;
	/// <summary>
	/// Index 0 is the outfit 2 panel and index 1 the outfit 3 panel. Their close animations live on
	/// the objects at the same indices of P_Character_MechanicsAnim.
	/// </summary>
	public GameObject[] P_Character_Mechanics;
	public GameObject[] P_Character_MechanicsAnim;
	public GameObject NotEnoughCredit;
	public GameObject[] Select_Characters_Lock;
	public GameObject[] Select_Characters_UnLocked;
	public GameObject Character_Pannel;
	public GameObject Character_Env;
	public GameObject Characters;

	/// <summary>
	/// These are diamond prices set in the inspector, used both for the affordability test and for
	/// the deduction.
	/// </summary>
	public int Character2_OutFit2;
	public int Character2_OutFit3;

	public Text[] T_Character2_OutFit2;
	public Text[] T_Character2_OutFit3;

	void Start ()
	{
		// The two label arrays are filled in parallel, so each must have at least two elements.
		T_Character2_OutFit2 [0].text = Character2_OutFit2.ToString ();
		T_Character2_OutFit3 [0].text = Character2_OutFit3.ToString ();

		T_Character2_OutFit2 [1].text = Character2_OutFit2.ToString ();
		T_Character2_OutFit3 [1].text = Character2_OutFit3.ToString ();
	}

	public void Lock2 ()
	{
		// The test includes equality: a balance of exactly 200 with a price of 200 opens the
		// panel. A missing "Diamond" key counts as 0.
		if (PlayerPrefs.GetInt ("Diamond") >= Character2_OutFit2) {
			P_Character_Mechanics [0].SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Lock3 ()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= Character2_OutFit3) {
			P_Character_Mechanics [1].SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Close2 ()
	{
		// The panel stays active for 0.6 s so "PopupClose" can play, and then Close_2 deactivates
		// it.
		P_Character_MechanicsAnim [0].GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("Close_2", 0.6f);
	}

	void Close_2 ()
	{
		P_Character_Mechanics [0].SetActive (false);
	}

	public void Close3 ()
	{
		P_Character_MechanicsAnim [1].GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("Close_3", 0.6f);
	}

	void Close_3 ()
	{
		P_Character_Mechanics [1].SetActive (false);
	}

	public void Buy_Character2 ()
	{
		Analytics.CustomEvent ("Mechanics_2_OutFit2_Unlocked", new Dictionary<string, object> {
		});
		// The stored balance is read, reduced by the price and written back. For example, 450
		// diamonds and a price of 200 leave 250.
		int a = PlayerPrefs.GetInt ("Diamond");
		a = a - Character2_OutFit2;
		PlayerPrefs.SetInt ("Diamond", a);
		// Update reads this key, so the unlocked visual appears on the next frame.
		PlayerPrefs.SetInt ("Character2_2", 1);
		P_Character_MechanicsAnim [0].GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("Close_2", 0.6f);
	}

	public void Buy_Character3 ()
	{
		Analytics.CustomEvent ("Mechanics_2_OutFit3_Unlocked", new Dictionary<string, object> {
		});
		int a = PlayerPrefs.GetInt ("Diamond");
		a = a - Character2_OutFit3;
		PlayerPrefs.SetInt ("Diamond", a);
		PlayerPrefs.SetInt ("Character2_3", 1);
		P_Character_MechanicsAnim [1].GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("Close_3", 0.6f);
	}

	void Update ()
	{
		// Nothing here sets the lock objects active again, so an unlocked outfit stays shown as
		// unlocked.
		if (PlayerPrefs.GetInt ("Character2_2") == 1) {
			Select_Characters_Lock [0].SetActive (false);
			Select_Characters_UnLocked [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("Character2_3") == 1) {
			Select_Characters_Lock [1].SetActive (false);
			Select_Characters_UnLocked [1].SetActive (true);
		}
	}

	/// <summary>
	/// Picks this character's first outfit by setting key 4 to 1 and the other eleven keys to 0.
	/// Next5 and Next6 do the same for keys 5 and 6, so the choice is always a single 1 among the
	/// twelve keys.
	/// </summary>
	public void Next4 ()
	{
		Analytics.CustomEvent ("Mechanics_2_Outfit_1_Select", new Dictionary<string, object> {
		});
		PlayerPrefs.SetInt ("Character_Mechanics1", 0);
		PlayerPrefs.SetInt ("Character_Mechanics2", 0);
		PlayerPrefs.SetInt ("Character_Mechanics3", 0);
		PlayerPrefs.SetInt ("Character_Mechanics4", 1);
		PlayerPrefs.SetInt ("Character_Mechanics5", 0);
		PlayerPrefs.SetInt ("Character_Mechanics6", 0);
		PlayerPrefs.SetInt ("Character_Mechanics7", 0);
		PlayerPrefs.SetInt ("Character_Mechanics8", 0);
		PlayerPrefs.SetInt ("Character_Mechanics9", 0);
		PlayerPrefs.SetInt ("Character_Mechanics10", 0);
		PlayerPrefs.SetInt ("Character_Mechanics11", 0);
		PlayerPrefs.SetInt ("Character_Mechanics12", 0);
		// Color_Anim appears immediately, while the scene load is delayed by 1 s through Invoke.
		Color_Anim.SetActive (true);
		Invoke ("LoadScene2", 1f);
	}

	public void Next5 ()
	{
		Analytics.CustomEvent ("Mechanics_2_Outfit_2_Select", new Dictionary<string, object> {
		});
		PlayerPrefs.SetInt ("Character_Mechanics1", 0);
		PlayerPrefs.SetInt ("Character_Mechanics2", 0);
		PlayerPrefs.SetInt ("Character_Mechanics3", 0);
		PlayerPrefs.SetInt ("Character_Mechanics4", 0);
		PlayerPrefs.SetInt ("Character_Mechanics5", 1);
		PlayerPrefs.SetInt ("Character_Mechanics6", 0);
		PlayerPrefs.SetInt ("Character_Mechanics7", 0);
		PlayerPrefs.SetInt ("Character_Mechanics8", 0);
		PlayerPrefs.SetInt ("Character_Mechanics9", 0);
		PlayerPrefs.SetInt ("Character_Mechanics10", 0);
		PlayerPrefs.SetInt ("Character_Mechanics11", 0);
		PlayerPrefs.SetInt ("Character_Mechanics12", 0);
		Color_Anim.SetActive (true);
		Invoke ("LoadScene2", 1f);
	}

	public void Next6 ()
	{
		Analytics.CustomEvent ("Mechanics_2_Outfit_3_Select", new Dictionary<string, object> {
		});
		PlayerPrefs.SetInt ("Character_Mechanics1", 0);
		PlayerPrefs.SetInt ("Character_Mechanics2", 0);
		PlayerPrefs.SetInt ("Character_Mechanics3", 0);
		PlayerPrefs.SetInt ("Character_Mechanics4", 0);
		PlayerPrefs.SetInt ("Character_Mechanics5", 0);
		PlayerPrefs.SetInt ("Character_Mechanics6", 1);
		PlayerPrefs.SetInt ("Character_Mechanics7", 0);
		PlayerPrefs.SetInt ("Character_Mechanics8", 0);
		PlayerPrefs.SetInt ("Character_Mechanics9", 0);
		PlayerPrefs.SetInt ("Character_Mechanics10", 0);
		PlayerPrefs.SetInt ("Character_Mechanics11", 0);
		PlayerPrefs.SetInt ("Character_Mechanics12", 0);
		Color_Anim.SetActive (true);
		Invoke ("LoadScene2", 1f);
	}

	void LoadScene2 ()
	{
		// "ModeSelection" is looked up by name and must be included in the build's scene list.
		Application.LoadLevelAsync ("ModeSelection");
	}
}
