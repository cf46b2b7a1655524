/*
 * While the static Stickers_Check flag is set, shows the one sticker object whose "StickersN" key
 * holds 1 and hides the other five. t1 clears the flag about two seconds later. It also tells
 * CarPaintResetCode which case it found: Check_Not_Stickers when a sticker is chosen, and
 * Check_Select_Stickers when none is.
 */
using UnityEngine;

public class StickersPlayerPrefs : MonoBehaviour
{
	public GameObject[] Stickers;
	public static bool Stickers_Check = false;

	void Update () {
		if (Stickers_Check) {
			// Keys are tested from 1 to 6 and the first one equal to 1 wins, so a lower number
			// takes priority when several are set.
			if (PlayerPrefs.GetInt ("Stickers1") == 1) {
				CarPaintResetCode.Check_Not_Stickers = true;
				Stickers [0].SetActive (true);
				Stickers [1].SetActive (false);
				Stickers [2].SetActive (false);
				Stickers [3].SetActive (false);
				Stickers [4].SetActive (false);
				Stickers [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Stickers2") == 1) {
				CarPaintResetCode.Check_Not_Stickers = true;
				Stickers [0].SetActive (false);
				Stickers [1].SetActive (true);
				Stickers [2].SetActive (false);
				Stickers [3].SetActive (false);
				Stickers [4].SetActive (false);
				Stickers [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Stickers3") == 1) {
				CarPaintResetCode.Check_Not_Stickers = true;
				Stickers [0].SetActive (false);
				Stickers [1].SetActive (false);
				Stickers [2].SetActive (true);
				Stickers [3].SetActive (false);
				Stickers [4].SetActive (false);
				Stickers [5].SetActive (false);

			} else if (PlayerPrefs.GetInt ("Stickers4") == 1) {
				CarPaintResetCode.Check_Not_Stickers = true;
				Stickers [0].SetActive (false);
				Stickers [1].SetActive (false);
				Stickers [2].SetActive (false);
				Stickers [3].SetActive (true);
				Stickers [4].SetActive (false);
				Stickers [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Stickers5") == 1) {
				CarPaintResetCode.Check_Not_Stickers = true;
				Stickers [0].SetActive (false);
				Stickers [1].SetActive (false);
				Stickers [2].SetActive (false);
				Stickers [3].SetActive (false);
				Stickers [4].SetActive (true);
				Stickers [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Stickers6") == 1) {
				CarPaintResetCode.Check_Not_Stickers = true;
				Stickers [0].SetActive (false);
				Stickers [1].SetActive (false);
				Stickers [2].SetActive (false);
				Stickers [3].SetActive (false);
				Stickers [4].SetActive (false);
				Stickers [5].SetActive (true);
			} else {
				// In the no-match case all six objects are hidden; the spray and towel selectors
				// instead leave their objects as they were.
				CarPaintResetCode.Check_Select_Stickers = true;
				Stickers [0].SetActive (false);
				Stickers [1].SetActive (false);
				Stickers [2].SetActive (false);
				Stickers [3].SetActive (false);
				Stickers [4].SetActive (false);
				Stickers [5].SetActive (false);

			}

			// This is scheduled every frame while the flag is set, so the selection is re-applied
			// for about two seconds before the first t1 clears it.
			Invoke ("t1", 2f);
		}
	}

	void t1(){
		Stickers_Check = false;
	}

}
