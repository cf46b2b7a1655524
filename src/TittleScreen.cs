/*
 * Drives the title screen. Start keeps the display awake and resets many PlayerPrefs choice keys.
 * After two seconds, SceneLoad shows a spinner, and one second later the MainMenu scene starts
 * loading additively. Update then waits for the static CheckSceneLoad flag, which is set outside
 * this class, and calls Tab_Button to play the title's out animation. After 1.5 seconds, t2 hides
 * the title objects and raises the leaderboard and main-menu flags. t3 then sets frame timing,
 * raises the splash, levels and main flags, records "Main" as the current screen and unloads the
 * Loading scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class TittleScreen : MonoBehaviour {

	public GameObject Loading;
	public GameObject Loading_Circle;
	public GameObject TittleScene;
	public GameObject TittleScreen_1;
	public GameObject Tap_To_Continue;
	public GameObject Touch;
	public GameObject Animated_Pannel;
	public static bool CheckSceneLoad = false;

	// Use this for initialization
	void Start () {
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// Key is set to 1; every other key written here is reset to 0 each time this Start runs.
		PlayerPrefs.SetInt ("Key", 1);
		PlayerPrefs.SetInt ("Warning", 0);

		PlayerPrefs.SetInt ("Paint_Design1", 0);
		PlayerPrefs.SetInt ("Paint_Design2", 0);
		PlayerPrefs.SetInt ("Paint_Design3", 0);
		PlayerPrefs.SetInt ("Paint_Design4", 0);
		PlayerPrefs.SetInt ("Paint_Design5", 0);
		PlayerPrefs.SetInt ("Paint_Design6", 0);

		PlayerPrefs.SetInt ("Splash", 0);
		PlayerPrefs.SetInt ("Main", 0);
		PlayerPrefs.SetInt ("Levels", 0);
		PlayerPrefs.SetInt ("Car_Assemble", 0);

		/* Tires */
		PlayerPrefs.SetInt ("2Wheel1", 0);
		PlayerPrefs.SetInt ("2Wheel2", 0);
		PlayerPrefs.SetInt ("2Wheel3", 0);
		PlayerPrefs.SetInt ("2Wheel4", 0);
		PlayerPrefs.SetInt ("2Wheel5", 0);
		PlayerPrefs.SetInt ("2Wheel6", 0);

		PlayerPrefs.SetInt ("Wheel1", 0);
		PlayerPrefs.SetInt ("Wheel2", 0);
		PlayerPrefs.SetInt ("Wheel3", 0);
		PlayerPrefs.SetInt ("Wheel4", 0);
		PlayerPrefs.SetInt ("Wheel5", 0);
		PlayerPrefs.SetInt ("Wheel6", 0);

		/* Rims */
		PlayerPrefs.SetInt ("Rims1", 0);
		PlayerPrefs.SetInt ("Rims2", 0);
		PlayerPrefs.SetInt ("Rims3", 0);
		PlayerPrefs.SetInt ("Rims4", 0);
		PlayerPrefs.SetInt ("Rims5", 0);
		PlayerPrefs.SetInt ("Rims6", 0);

		PlayerPrefs.SetInt ("D_Rims1", 0);
		PlayerPrefs.SetInt ("D_Rims2", 0);
		PlayerPrefs.SetInt ("D_Rims3", 0);
		PlayerPrefs.SetInt ("D_Rims4", 0);
		PlayerPrefs.SetInt ("D_Rims5", 0);
		PlayerPrefs.SetInt ("D_Rims6", 0);

		/* Lisences */
		PlayerPrefs.SetInt ("C_L1", 0);
		PlayerPrefs.SetInt ("C_L2", 0);
		PlayerPrefs.SetInt ("C_L3", 0);
		PlayerPrefs.SetInt ("C_L4", 0);
		PlayerPrefs.SetInt ("C_L5", 0);
		PlayerPrefs.SetInt ("C_L6", 0);
		PlayerPrefs.SetInt ("C_L7", 0);

		/* Finsh Layer Deco */
		PlayerPrefs.SetInt ("F_Paint1", 0);
		PlayerPrefs.SetInt ("F_Paint2", 0);
		PlayerPrefs.SetInt ("F_Paint3", 0);
		PlayerPrefs.SetInt ("F_Paint4", 0);
		PlayerPrefs.SetInt ("F_Paint5", 0);
		PlayerPrefs.SetInt ("F_Paint6", 0);

		PlayerPrefs.SetInt ("F_Rims_1", 0);
		PlayerPrefs.SetInt ("F_Rims_2", 0);
		PlayerPrefs.SetInt ("F_Rims_3", 0);
		PlayerPrefs.SetInt ("F_Rims_4", 0);
		PlayerPrefs.SetInt ("F_Rims_5", 0);
		PlayerPrefs.SetInt ("F_Rims_6", 0);

		PlayerPrefs.SetInt ("F_Stickers1", 0);
		PlayerPrefs.SetInt ("F_Stickers2", 0);
		PlayerPrefs.SetInt ("F_Stickers3", 0);
		PlayerPrefs.SetInt ("F_Stickers4", 0);
		PlayerPrefs.SetInt ("F_Stickers5", 0);
		PlayerPrefs.SetInt ("F_Stickers6", 0);

		PlayerPrefs.SetInt ("F_Glass1", 0);
		PlayerPrefs.SetInt ("F_Glass2", 0);
		PlayerPrefs.SetInt ("F_Glass3", 0);
		PlayerPrefs.SetInt ("F_Glass4", 0);
		PlayerPrefs.SetInt ("F_Glass5", 0);
		PlayerPrefs.SetInt ("F_Glass6", 0);

		PlayerPrefs.SetInt ("F_Spoiler1", 0);
		PlayerPrefs.SetInt ("F_Spoiler2", 0);
		PlayerPrefs.SetInt ("F_Spoiler3", 0);
		PlayerPrefs.SetInt ("F_Spoiler4", 0);
		PlayerPrefs.SetInt ("F_Spoiler5", 0);
		PlayerPrefs.SetInt ("F_Spoiler6", 0);

		// SceneLoad runs two seconds after Start and Check_SceneLoad one second after that, so
		// MainMenu starts loading about three seconds in.
		Invoke ("SceneLoad", 2f);

	}	

	void SceneLoad(){ 
		Loading_Circle.SetActive (true);
		Invoke ("Check_SceneLoad", 1.0f);
	}

	void Check_SceneLoad(){
		// Additive loading keeps the scenes already open; the Loading scene is removed later, in
		// t3.
		Application.LoadLevelAdditiveAsync ("MainMenu");
	}	

	public void Tab_Button(){
		Touch.SetActive (false);
		Tap_To_Continue.SetActive (false);
		Animated_Pannel.GetComponent<Animation> ().Play ("Tittle_AnimOut");
		Invoke ("t2", 1.5f);
	}

	void t2(){
		LeaderboardManager.LeaderBoard_Login = true;
		Loading.SetActive (false);
		TittleScene.SetActive (false);
		CheckMainMenuLoad.Tab_2_Continue = true;
		Invoke ("t3", 0f);
	}
	void t3(){
		// vSyncCount must be 0 for targetFrameRate to take effect, since with vSync on Unity paces
		// frames by the display refresh.
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 60;
		Splash.Check_Splash = true;
		CheckLevels.Check_Levels = true;
		CheckMain.Check_Main = true;
		// Restores normal time in case timeScale was changed elsewhere.
		Time.timeScale = 1;
		PlayerPrefs.SetInt ("Splash", 0);
		PlayerPrefs.SetInt ("Main", 1);
		PlayerPrefs.SetInt ("Levels", 0);
		PlayerPrefs.SetInt ("Car_Assemble", 0);
		SceneManager.UnloadSceneAsync ("Loading");
		TittleScreen_1.SetActive (false);
		Invoke ("t2", 0f);
	}
	// Update is called once per frame
	void Update () {
		// The flag is cleared in the same frame, so Tab_Button runs once per raise of
		// CheckSceneLoad.
		if (CheckSceneLoad) {
			Tab_Button ();
			Loading_Circle.SetActive (false);
			Touch.SetActive (true);
			CheckSceneLoad = false;
		}
	}
}
