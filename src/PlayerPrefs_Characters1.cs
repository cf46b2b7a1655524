/*
 * Sells two extra outfits for the first character and records which of its three outfits the
 * player picks. Lock2 and Lock3 compare the saved "Diamond" balance with an inspector price and
 * open either a purchase panel or NotEnoughCredit. Buy_Character2 and Buy_Character3 deduct that
 * price, save "Character1_2" or "Character1_3" as 1 and close the panel; Update turns those flags
 * into unlocked visuals each frame. Next1 to Next3 write a one-hot choice across twelve
 * "Character_Mechanics" keys, show Color_Anim, and load the ModeSelection scene one second later.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public class PlayerPrefs_Characters1 : MonoBehaviour
{
	public GameObject Color_Anim;
	public GameObject Loading;
	/// <summary>
	/// Index 0 is the outfit 2 purchase panel and index 1 the outfit 3 panel.
	/// P_Character_MechanicsAnim uses the same indices for the object that plays the close
	/// animation.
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
	/// These are diamond prices. Each is shown in two labels at Start and deducted on purchase.
	/// </summary>
	public int Character1_OutFit2;
	public int Character1_OutFit3;

	public Text[] T_Character1_OutFit2;
	public Text[] T_Character1_OutFit3;

	void Start ()
	{
		// Index 0 and index 1 of each label array both receive the same price text, so each array
		// must hold at least two entries.
		T_Character1_OutFit2 [0].text = Character1_OutFit2.ToString ();
		T_Character1_OutFit3 [0].text = Character1_OutFit3.ToString ();

		T_Character1_OutFit2 [1].text = Character1_OutFit2.ToString ();
		T_Character1_OutFit3 [1].text = Character1_OutFit3.ToString ();
	}

	public void Lock2 ()
	{
		// A missing "Diamond" key reads as 0. For example, a balance of 250 with a price of 300
		// shows NotEnoughCredit instead of the panel.
		if (PlayerPrefs.GetInt ("Diamond") >= Character1_OutFit2) {
			P_Character_Mechanics [0].SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Lock3 ()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= Character1_OutFit3) {
			P_Character_Mechanics [1].SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Close2 ()
	{
		// Close_2 hides the panel only after the 0.6 s popup animation has had time to play.
		// Invoke resolves "Close_2" by name, so the string must match the method.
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
		Analytics.CustomEvent ("Mechanics_1_OutFit2_Unlocked", new Dictionary<string, object> {
		});
		// The price is subtracted from the stored balance as is. For example, 300 diamonds and a
		// price of 300 leave 0.
		int a = PlayerPrefs.GetInt ("Diamond");
		a = a - Character1_OutFit2;
		PlayerPrefs.SetInt ("Diamond", a);
		// This key is what Update checks to show outfit 2 as unlocked.
		PlayerPrefs.SetInt ("Character1_2", 1);
		P_Character_MechanicsAnim [0].GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("Close_2", 0.6f);
	}

	public void Buy_Character3 ()
	{
		Analytics.CustomEvent ("Mechanics_1_OutFit3_Unlocked", new Dictionary<string, object> {
		});
		int a = PlayerPrefs.GetInt ("Diamond");
		a = a - Character1_OutFit3;
		PlayerPrefs.SetInt ("Diamond", a);
		PlayerPrefs.SetInt ("Character1_3", 1);
		P_Character_MechanicsAnim [1].GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("Close_3", 0.6f);
	}

	void Update ()
	{
		// Runs every frame, so a purchase is reflected on the next frame. A flag of 0 or a missing
		// key leaves the visuals as they are.
		if (PlayerPrefs.GetInt ("Character1_2") == 1) {
			Select_Characters_Lock [0].SetActive (false);
			Select_Characters_UnLocked [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("Character1_3") == 1) {
			Select_Characters_Lock [1].SetActive (false);
			Select_Characters_UnLocked [1].SetActive (true);
		}
	}



	/// <summary>
	/// Selects outfit 1 of this character. Each Next method sets one of the twelve keys to 1 and
	/// the rest to 0, so exactly one selection flag is 1 afterwards. Next1 to Next3 own keys 1 to
	/// 3.
	/// </summary>
	public void Next1 ()
	{
		Analytics.CustomEvent ("Mechanics_1_Outfit_1_Select", new Dictionary<string, object> {
		});
		PlayerPrefs.SetInt ("Character_Mechanics1", 1);
		PlayerPrefs.SetInt ("Character_Mechanics2", 0);
		PlayerPrefs.SetInt ("Character_Mechanics3", 0);
		PlayerPrefs.SetInt ("Character_Mechanics4", 0);
		PlayerPrefs.SetInt ("Character_Mechanics5", 0);
		PlayerPrefs.SetInt ("Character_Mechanics6", 0);
		PlayerPrefs.SetInt ("Character_Mechanics7", 0);
		PlayerPrefs.SetInt ("Character_Mechanics8", 0);
		PlayerPrefs.SetInt ("Character_Mechanics9", 0);
		PlayerPrefs.SetInt ("Character_Mechanics10", 0);
		PlayerPrefs.SetInt ("Character_Mechanics11", 0);
		PlayerPrefs.SetInt ("Character_Mechanics12", 0);
		// Color_Anim is shown at once, and the scene change follows after a 1 s delay.
		Color_Anim.SetActive (true);
		Invoke ("LoadScene2", 1f);
	}

	public void Next2 ()
	{
		Analytics.CustomEvent ("Mechanics_1_Outfit_2_Select", new Dictionary<string, object> {
		});
		PlayerPrefs.SetInt ("Character_Mechanics1", 0);
		PlayerPrefs.SetInt ("Character_Mechanics2", 1);
		PlayerPrefs.SetInt ("Character_Mechanics3", 0);
		PlayerPrefs.SetInt ("Character_Mechanics4", 0);
		PlayerPrefs.SetInt ("Character_Mechanics5", 0);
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

	public void Next3 ()
	{
		Analytics.CustomEvent ("Mechanics_1_Outfit_3_Select", new Dictionary<string, object> {
		});
		PlayerPrefs.SetInt ("Character_Mechanics1", 0);
		PlayerPrefs.SetInt ("Character_Mechanics2", 0);
		PlayerPrefs.SetInt ("Character_Mechanics3", 1);
		PlayerPrefs.SetInt ("Character_Mechanics4", 0);
		PlayerPrefs.SetInt ("Character_Mechanics5", 0);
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

	void LoadScene2 ()
	{
		// The scene is loaded by name, so "ModeSelection" must be in the build's scene list.
		Application.LoadLevelAsync ("ModeSelection");
	}
}
