/*
 * Activates one of six sticker objects from saved preferences while a shared static flag is up,
 * then stops about two seconds later. Update applies the choice and queues t1 on every frame the
 * flag is set, and t1 clears the flag.
 */
using UnityEngine;

public class Fueling_Stickers_PPF : MonoBehaviour {

	/// <summary>
	/// Shared by all instances. This class only ever lowers it, so something outside must raise it
	/// for Update to do anything.
	/// </summary>
	public static bool Stickers_Check=false;

	public GameObject[] Stickers;

	void Update()
	{
		if (Stickers_Check){
			// The first key from F_Stickers1 to F_Stickers6 whose value is 1 wins. For example,
			// F_Stickers3 at 1 with F_Stickers1 and F_Stickers2 at 0 leaves only Stickers[2]
			// active. If no key is 1, nothing changes. Stickers must hold at least six objects.
			if (PlayerPrefs.GetInt ("F_Stickers1") == 1) {
				Stickers [0].SetActive (true);
				Stickers [1].SetActive (false);
				Stickers [2].SetActive (false);
				Stickers [3].SetActive (false);
				Stickers [4].SetActive (false);
				Stickers [5].SetActive (false);
			} 
			else if (PlayerPrefs.GetInt ("F_Stickers2") == 1) {
				Stickers [0].SetActive (false);
				Stickers [1].SetActive (true);
				Stickers [2].SetActive (false);
				Stickers [3].SetActive (false);
				Stickers [4].SetActive (false);
				Stickers [5].SetActive (false);
			} 
			else if (PlayerPrefs.GetInt ("F_Stickers3") == 1) {
				Stickers [0].SetActive (false);
				Stickers [1].SetActive (false);
				Stickers [2].SetActive (true);
				Stickers [3].SetActive (false);
				Stickers [4].SetActive (false);
				Stickers [5].SetActive (false);
			} 
			else if (PlayerPrefs.GetInt ("F_Stickers4") == 1) {
				Stickers [0].SetActive (false);
				Stickers [1].SetActive (false);
				Stickers [2].SetActive (false);
				Stickers [3].SetActive (true);
				Stickers [4].SetActive (false);
				Stickers [5].SetActive (false);
			} 
			else if (PlayerPrefs.GetInt ("F_Stickers5") == 1) {
				Stickers [0].SetActive (false);
				Stickers [1].SetActive (false);
				Stickers [2].SetActive (false);
				Stickers [3].SetActive (false);
				Stickers [4].SetActive (true);
				Stickers [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("F_Stickers6") == 1) {
				Stickers [0].SetActive (false);
				Stickers [1].SetActive (false);
				Stickers [2].SetActive (false);
				Stickers [3].SetActive (false);
				Stickers [4].SetActive (false);
				Stickers [5].SetActive (true);
			}
		
			// Queued on each frame while the flag holds. The earliest call fires roughly two
			// seconds later and ends the refresh.
			Invoke ("t1", 2f);
		}
	}

	void t1()
	{
		Stickers_Check = false;
	}
}
