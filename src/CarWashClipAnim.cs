/*
 * Plays a timed intro in which a customer walks in and talks while a clip and texts are shown; it
 * then opens the start panel and writes PlayerPrefs that route to the level screen. The steps form
 * a chain of Invoke calls, about 1, 2.8, 6.8, 7.8, 11.8 and 12.8 s after Start. Each step runs
 * only while the static Check_Skip is true, so clearing it anywhere stops the rest of the chain.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class CarWashClipAnim : MonoBehaviour {

	public static bool Check_Skip = false;

	public GameObject CarWash_Skip;
	public GameObject CarWash_Clip6;

	public GameObject CarWash;
	public GameObject[] Customers;
	public GameObject CarWashClip;

	public GameObject StartGamePannelAnim;
	public GameObject[] Text_;

    void Start()
    {
		Check_Skip = true;
		Invoke ("T1", 1f);

		Customers [0].SetActive (true);
	}

	
	void T1()
	{
		// If Check_Skip is false here, nothing further is scheduled and the whole sequence ends.
		if (Check_Skip) {
			Customers [0].GetComponent<Animation> ().Play ("Walk");

			Invoke ("T2", 1.8f);
		}

	}

	void T2()
	{
		if (Check_Skip) {
			CarWashClip.SetActive (true);
			Customers [0].GetComponent<Animation> ().Play ("talk2");

			Invoke ("T_1_1", 4f);
		}
	}

	void T_1_1()
	{
		if (Check_Skip) {
			Customers [0].GetComponent<Animation> ().Play ("idle1");
			Invoke ("T_1", 1f);
		}
	}

	void T_1()
	{
		if (Check_Skip) {
			Customers [0].GetComponent<Animation> ().Play ("talk2");

			Text_ [1].SetActive (true);
			// Swaps the on-screen text from entry 0 to entry 1.
			Text_ [0].SetActive (false);

			Invoke ("T_2", 4f);
		}
	}

	void T_2()
	{
		if (Check_Skip) {
			Text_ [1].SetActive (false);
			
			CarWashClip.SetActive (false);

			StartGamePannelAnim.SetActive (true);

			Invoke ("T_4", 1f);
		}
	}


	void T_4()
	{
		if (Check_Skip) {
			CarWash_Skip.SetActive (false);
			
			Select_Level.StartAnim4 = true;
			// Sets Splash and Main to 0 and Levels to 1, along with the level-screen flags.
			PlayerPrefs.SetInt ("Splash", 0);
			PlayerPrefs.SetInt ("Main", 0);
			PlayerPrefs.SetInt ("Levels", 1);
			CheckLevels.Check_Levels = true;

			CarWash_Clip6.SetActive (false);

			// Cleared last, so any step still pending after this point does nothing.
			Check_Skip = false;
		}
	}

}
