/*
 * Sells two extra outfits for the third character and saves which of its outfits is chosen. Lock2
 * and Lock3 check the saved "Diamond" balance against the inspector price and open the matching
 * purchase panel or NotEnoughCredit. Buy_Character2 and Buy_Character3 deduct the price and set
 * "Character3_2" or "Character3_3" to 1, and Update polls these every frame to swap lock visuals.
 * Next7 to Next9 store the choice as a one-hot pattern over twelve "Character_Mechanics" keys,
 * show Color_Anim and load ModeSelection one second later.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public class PlayerPrefs_Characters3 : MonoBehaviour
{
	public GameObject Color_Anim;
	public GameObject SelectMode;
	public GameObject Loading;
	/// <summary>
	/// Index 0 serves outfit 2 and index 1 serves outfit 3. The matching close animations sit at
	/// the same indices of P_Character_MechanicsAnim.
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
	/// These are diamond prices from the inspector. The same value gates the purchase panel and is
	/// subtracted on buying.
	/// </summary>
	public int Character3_OutFit2;
	public int Character3_OutFit3;

	public Text[] T_Character3_OutFit2;
	public Text[] T_Character3_OutFit3;

	void Start ()
	{
		// Both label arrays need at least two entries, since indices 0 and 1 are written.
		T_Character3_OutFit2 [0].text = Character3_OutFit2.ToString ();
		T_Character3_OutFit3 [0].text = Character3_OutFit3.ToString ();

		T_Character3_OutFit2 [1].text = Character3_OutFit2.ToString ();
		T_Character3_OutFit3 [1].text = Character3_OutFit3.ToString ();
	}

	public void Lock2 ()
	{
		// GetInt gives 0 for a missing "Diamond" key. For example, a balance of 100 with a price
		// of 150 shows NotEnoughCredit.
		if (PlayerPrefs.GetInt ("Diamond") >= Character3_OutFit2) {
			P_Character_Mechanics [0].SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Lock3 ()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= Character3_OutFit3) {
			P_Character_Mechanics [1].SetActive (true);
		} else {
			NotEnoughCredit.SetActive (true);
		}
	}

	public void Close2 ()
	{
		// Deactivation waits 0.6 s in Close_2 so the close animation is seen. Invoke resolves the
		// method name from the string.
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
		Analytics.CustomEvent ("Mechanics_3_OutFit2_Unlocked", new Dictionary<string, object> {
		});
		// The balance is updated by plain subtraction. For example, 150 diamonds and a price of
		// 150 leave 0.
		int a = PlayerPrefs.GetInt ("Diamond");
		a = a - Character3_OutFit2;
		PlayerPrefs.SetInt ("Diamond", a);
		// This saved key is what Update turns into the unlocked visual.
		PlayerPrefs.SetInt ("Character3_2", 1);
		P_Character_MechanicsAnim [0].GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("Close_2", 0.6f);
	}

	public void Buy_Character3 ()
	{
		Analytics.CustomEvent ("Mechanics_3_OutFit3_Unlocked", new Dictionary<string, object> {
		});
		int a = PlayerPrefs.GetInt ("Diamond");
		a = a - Character3_OutFit3;
		PlayerPrefs.SetInt ("Diamond", a);
		PlayerPrefs.SetInt ("Character3_3", 1);
		P_Character_MechanicsAnim [1].GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("Close_3", 0.6f);
	}

	void Update ()
	{
		// Both checks run every frame. A missing key reads as 0, which leaves the lock visuals
		// untouched.
		if (PlayerPrefs.GetInt ("Character3_2") == 1) {
			Select_Characters_Lock [0].SetActive (false);
			Select_Characters_UnLocked [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("Character3_3") == 1) {
			Select_Characters_Lock [1].SetActive (false);
			Select_Characters_UnLocked [1].SetActive (true);
		}
	}

	/// <summary>
	/// Chooses outfit 1 of this character through key 7. Next8 and Next9 use keys 8 and 9, and
	/// every Next method clears the other eleven keys so only one is 1.
	/// </summary>
	public void Next7 ()
	{
		Analytics.CustomEvent ("Mechanics_3_Outfit_1_Select", new Dictionary<string, object> {
		});
		PlayerPrefs.SetInt ("Character_Mechanics1", 0);
		PlayerPrefs.SetInt ("Character_Mechanics2", 0);
		PlayerPrefs.SetInt ("Character_Mechanics3", 0);
		PlayerPrefs.SetInt ("Character_Mechanics4", 0);
		PlayerPrefs.SetInt ("Character_Mechanics5", 0);
		PlayerPrefs.SetInt ("Character_Mechanics6", 0);
		PlayerPrefs.SetInt ("Character_Mechanics7", 1);
		PlayerPrefs.SetInt ("Character_Mechanics8", 0);
		PlayerPrefs.SetInt ("Character_Mechanics9", 0);
		PlayerPrefs.SetInt ("Character_Mechanics10", 0);
		PlayerPrefs.SetInt ("Character_Mechanics11", 0);
		PlayerPrefs.SetInt ("Character_Mechanics12", 0);
		// Color_Anim is activated now, and LoadScene2 runs 1 s later.
		Color_Anim.SetActive (true);
		Invoke ("LoadScene2", 1f);
	}

	public void Next8 ()
	{
		Analytics.CustomEvent ("Mechanics_3_Outfit_2_Select", new Dictionary<string, object> {
		});
		PlayerPrefs.SetInt ("Character_Mechanics1", 0);
		PlayerPrefs.SetInt ("Character_Mechanics2", 0);
		PlayerPrefs.SetInt ("Character_Mechanics3", 0);
		PlayerPrefs.SetInt ("Character_Mechanics4", 0);
		PlayerPrefs.SetInt ("Character_Mechanics5", 0);
		PlayerPrefs.SetInt ("Character_Mechanics6", 0);
		PlayerPrefs.SetInt ("Character_Mechanics7", 0);
		PlayerPrefs.SetInt ("Character_Mechanics8", 1);
		PlayerPrefs.SetInt ("Character_Mechanics9", 0);
		PlayerPrefs.SetInt ("Character_Mechanics10", 0);
		PlayerPrefs.SetInt ("Character_Mechanics11", 0);
		PlayerPrefs.SetInt ("Character_Mechanics12", 0);
		Color_Anim.SetActive (true);
		Invoke ("LoadScene2", 1f);
	}

	public void Next9 ()
	{
		Analytics.CustomEvent ("Mechanics_3_Outfit_3_Select", new Dictionary<string, object> {
		});
		PlayerPrefs.SetInt ("Character_Mechanics1", 0);
		PlayerPrefs.SetInt ("Character_Mechanics2", 0);
		PlayerPrefs.SetInt ("Character_Mechanics3", 0);
		PlayerPrefs.SetInt ("Character_Mechanics4", 0);
		PlayerPrefs.SetInt ("Character_Mechanics5", 0);
		PlayerPrefs.SetInt ("Character_Mechanics6", 0);
		PlayerPrefs.SetInt ("Character_Mechanics7", 0);
		PlayerPrefs.SetInt ("Character_Mechanics8", 0);
		PlayerPrefs.SetInt ("Character_Mechanics9", 1);
		PlayerPrefs.SetInt ("Character_Mechanics10", 0);
		PlayerPrefs.SetInt ("Character_Mechanics11", 0);
		PlayerPrefs.SetInt ("Character_Mechanics12", 0);
		Color_Anim.SetActive (true);
		Invoke ("LoadScene2", 1f);
	}

	void LoadScene2 ()
	{
		// The scene is named by string, so "ModeSelection" must be in the build's scene list.
		Application.LoadLevelAsync ("ModeSelection");
	}
}
