/*
 * Drives the main menu: the start bonus flow, sound toggles, settings, exit, shop and leaderboard
 * panels, external store pages, and scene changes. Its state lives in PlayerPrefs integer keys:
 * "B" equal to 1 mutes the click sound, "R_Ads" equal to 1 skips interstitial ads, and "Bonus"
 * equal to 1 marks the start bonus as claimed. Most panels close by playing "PopupClose" and
 * deactivating 0.6 seconds later through Invoke, and scene loads run 1 second after Color_Anim is
 * shown.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class MainMenu : MonoBehaviour {
	/// <summary>
	/// Nine menu buttons, indices 0 to 8, stay hidden until the start bonus is claimed. The array
	/// needs at least nine entries.
	/// </summary>
	public GameObject[] HideButtons;
	public GameObject DailyZBonus_PannelMain,DailyZBonus_Pannel,Loading,LeaderBoard_Achievements,LeaderBoard_Achievements_Close;
	public LeaderboardManager LeaderBoard;
	public GameObject NotEnoughCash,Color_Anim;
	public GameObject ExitPannel,ExitPannelAnim,SoundOn,SoundOFF,BSoundOn,BSoundOFF;
	public GameObject 		SettingPannel,SettingPannelAnim,Main,Main_Env,Glow_Particle,ClosePannelAnim,ClosePannel;
	public AudioClip Click;
	/// <summary>
	/// Static, so once Claim sets it, it stays true across scene loads for the rest of the session.
	/// </summary>
	public static bool Achievement12=false;

	public GameObject Bonus,BonusParticles,BonusGlow,BonusPannelAnim;

	/// <summary>
	/// Shown with a leading plus in both bonus texts. For example, 250 is displayed as "+250".
	/// </summary>
	public int Remote_Bonus;
	public Text T_Remote_Bonus,T2_Remote_Bonus;
	public GameObject BonusAnim,BonusScript;
	private bool OnlyOnce2;

	public LeaderboardManager leaderboard;
	void Start()
	{
		// A missing "Bonus" key reads as 0. A fresh install therefore takes the second branch,
		// with the buttons hidden and the bonus offer shown.
		if (PlayerPrefs.GetInt ("Bonus") == 1) {
			HideButtons [0].SetActive (true);
			HideButtons [1].SetActive (true);
			HideButtons [2].SetActive (true);
			HideButtons [3].SetActive (true);
			HideButtons [4].SetActive (true);
			HideButtons [5].SetActive (true);
			HideButtons [6].SetActive (true);
			HideButtons [7].SetActive (true);
			HideButtons [8].SetActive (true);
			Bonus.SetActive (false);
			BonusParticles.SetActive (false);
		}else if (PlayerPrefs.GetInt ("Bonus") != 1) {
			HideButtons [0].SetActive (false);
			HideButtons [1].SetActive (false);
			HideButtons [2].SetActive (false);
			HideButtons [3].SetActive (false);
			HideButtons [4].SetActive (false);
			HideButtons [5].SetActive (false);
			HideButtons [6].SetActive (false);
			HideButtons [7].SetActive (false);
			HideButtons [8].SetActive (false);
			T_Remote_Bonus.text = "+" + Remote_Bonus.ToString ();
			T2_Remote_Bonus.text = "+" + Remote_Bonus.ToString ();
			Bonus.SetActive (true);
			BonusParticles.SetActive (true);
		}

		// Queued in both branches, so the daily bonus panel opens one second after every menu
		// start.
		Invoke ("DailyBonus", 1f);
	}

	/// <summary>
	/// Only stores the flag. Every ad call in this class checks "R_Ads" before showing anything.
	/// </summary>
	public void R_Ads(){
		PlayerPrefs.SetInt ("R_Ads",1);	
	}

	public void U_Levels(){
		PlayerPrefs.SetInt ("UnlockLevels",1);	
	}

	/// <summary>
	/// Like the other link buttons, it plays the click unless "B" is 1 and then hands an external
	/// store page to the system.
	/// </summary>
	public void Kite()
	{
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.syrorel.kite.flight.apps&hl=en_US");
	}
	public void RF()
	{
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.talmetro.racing.ferocity.apps&hl=en_US");
	}

	void DailyBonus()
	{
		DailyZBonus_PannelMain.SetActive (true);
	}
	public void DailyBonus_B()
	{
		DailyZBonus_Pannel.SetActive (true);
	}
	public void Claim()
	{
		UnityEngine.Analytics.Analytics.CustomEvent ("Start_Bonus",new Dictionary<string,object>{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		// Raised before revealAcheivements runs, so anything reading it during or after that call
		// sees true.
		Achievement12 = true;
		leaderboard.revealAcheivements ();

		// The BonusScoreCounter on BonusScript is enabled only here, one second after the claim.
		Invoke ("BonusCalculation", 1f);
		// Saved at once, so the next Start takes the claimed branch even if the scene is left
		// before the queued calls run.
		PlayerPrefs.SetInt ("Bonus", 1);
		BonusGlow.SetActive (false);
		BonusParticles.SetActive (false);
		BonusAnim.SetActive (true);
		BonusPannelAnim.GetComponent<Animation> ().Play ("PopupClose");
		// The 0.6 second delay matches the popup close timing used for every panel here. BN then
		// shows the nine buttons and hides the bonus object.
		Invoke ("BN", 0.6f);
	}
	void BN()
	{

		HideButtons [0].SetActive (true);
		HideButtons [1].SetActive (true);
		HideButtons [2].SetActive (true);
		HideButtons [3].SetActive (true);
		HideButtons [4].SetActive (true);
		HideButtons [5].SetActive (true);
		HideButtons [6].SetActive (true);
		HideButtons [7].SetActive (true);
		HideButtons [8].SetActive (true);
		Bonus.SetActive (false);
	}
	void BonusCalculation()
	{
		BonusScript.GetComponent<BonusScoreCounter> ().enabled = true;
	}

	void Update()
	{


		// On Android the back button is reported as Escape, so it also opens the exit panel.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			
			UnityEngine.Analytics.Analytics.CustomEvent ("MainMenu_Exit_BackKey",new Dictionary<string,object>{
			});
			ExitPannel.SetActive (true);
		}
	}

	public void MiniGames()
	{
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
	}

	public void Play()
	{
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		UnityEngine.Analytics.Analytics.CustomEvent ("GameStart ",new Dictionary<string,object>{
		});
		// The first Play goes to character selection and later ones go to mode selection. The flag
		// is saved before the load starts, so a first visit counts even if the load is abandoned.
		if (PlayerPrefs.GetInt ("First_Time") != 1) {
			Color_Anim.SetActive (true);

			Invoke ("Load_Select_Characters", 1f);

			PlayerPrefs.SetInt ("First_Time", 1);
		} else {
			Color_Anim.SetActive (true);
			Invoke ("SelectMode_1", 1f);

		}
	}
	void Load_Select_Characters()
	{
		Application.LoadLevelAsync("CharacterSelection");
	}
	void SelectMode_1()
	{
		Application.LoadLevelAsync("ModeSelection");
		// Switched off right after the asynchronous load has been started.
		Main.SetActive (false);
		Main_Env.SetActive (false);
	}

	public void Yes()
	{
		Application.Quit ();
	}
	/// <summary>
	/// Declining to exit shows an interstitial if ads are not removed and one is ready, then
	/// animates the exit panel and hides it 0.6 seconds later in t2.
	/// </summary>
	public void No()
	{
		if (PlayerPrefs.GetInt ("R_Ads") != 1) {
			if (UnityEngine.Advertisements.Advertisement.IsReady ()) {
				UnityEngine.Advertisements.Advertisement.Show ();
			}
		}
		ExitPannelAnim.GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("t2", 0.6f);
	}
	void t2()
	{

		ExitPannel.SetActive (false);
	}
	/// <summary>
	/// Writes "R_S". Rateus below writes a different key, "RateUs", so the two buttons set separate
	/// flags.
	/// </summary>
	public void RateUs()
	{
		PlayerPrefs.SetInt ("R_S", 1);
	}

	/// <summary>
	/// Closes settings with the same ad check as opening them, then hides SettingPannel in t1 after
	/// the close animation.
	/// </summary>
	public void Back()
	{
		if (PlayerPrefs.GetInt ("R_Ads") != 1) {
			if (UnityEngine.Advertisements.Advertisement.IsReady ()) {
				UnityEngine.Advertisements.Advertisement.Show ();
			}
		}

		SettingPannelAnim.GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("t1", 0.6f);
	}
	void t1()
	{

		SettingPannel.SetActive (false);

	}
	/// <summary>
	/// The ad, if any, is requested before the panel is activated.
	/// </summary>
	public void Setting()
	{
		UnityEngine.Analytics.Analytics.CustomEvent ("Game_Setting",new Dictionary<string,object>{
		});
		if (PlayerPrefs.GetInt ("R_Ads") != 1) {
			if (UnityEngine.Advertisements.Advertisement.IsReady ()) {
				UnityEngine.Advertisements.Advertisement.Show ();
			}
		}
		SettingPannel.SetActive (true);
	}
	public void Sound_Off()
	{
		// "S" is written as 1 for off and 0 for on. Only the icons change here, and the click
		// still depends on "B".
		PlayerPrefs.SetInt ("S", 1);
		SoundOn.SetActive (false);
		SoundOFF.SetActive (true);
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
	}
	public void Sound_On()
	{
		PlayerPrefs.SetInt ("S", 0);
		SoundOFF.SetActive (false);
		SoundOn.SetActive (true);
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
	}
	public void BSound_Off()
	{
		// "B" is saved as 1 before the check below, so turning the button sound off plays no
		// click. BSound_On saves 0 first, so it does play the click.
		PlayerPrefs.SetInt ("B", 1);
		BSoundOn.SetActive (false);
		BSoundOFF.SetActive (true);
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
	}
	public void BSound_On()
	{
		PlayerPrefs.SetInt ("B", 0);
		BSoundOFF.SetActive (false);
		BSoundOn.SetActive (true);
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
	}
	public void More()
	{
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=TALMETRO");

		UnityEngine.Analytics.Analytics.CustomEvent ("More",new Dictionary<string,object>{
		});
	}

	public void Rateus()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.talmetro.car.design.mechanic.shop.apps");
		PlayerPrefs.SetInt ("RateUs", 1);
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		UnityEngine.Analytics.Analytics.CustomEvent ("Rate_Us",new Dictionary<string,object>{
		});
	}
	public void Privacy_Policy()
	{
		Application.OpenURL ("https://talmetro.com/privacy-policy/");
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		UnityEngine.Analytics.Analytics.CustomEvent ("Privacy_Policy",new Dictionary<string,object>{
		});
	}

	/// <summary>
	/// Uses the same ad check as Setting, then opens the exit panel, where Yes quits and No closes
	/// it again.
	/// </summary>
	public void Exit()
	{
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		UnityEngine.Analytics.Analytics.CustomEvent ("Game_Exit",new Dictionary<string,object>{
		});
		if (PlayerPrefs.GetInt ("R_Ads") != 1) {
			if (UnityEngine.Advertisements.Advertisement.IsReady ()) {
				UnityEngine.Advertisements.Advertisement.Show ();
			}
		}
		ExitPannel.SetActive (true);
	}

	/// <summary>
	/// Unlike Play, it always goes to character selection and leaves "First_Time" untouched.
	/// </summary>
	public void Select_Character_B()
	{
		UnityEngine.Analytics.Analytics.CustomEvent ("Select_Mechanics",new Dictionary<string,object>{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Color_Anim.SetActive (true);
		Invoke ("Select_Char_Click", 1f);
	}
	void Select_Char_Click()
	{
		Application.LoadLevelAsync("CharacterSelection");

		Main.SetActive (false);
		Main_Env.SetActive (false);
	}

	/// <summary>
	/// Pairs with Shop: Shop turns the glow and shop panel on, while Close turns the glow off,
	/// animates, and hides the panel 0.6 seconds later.
	/// </summary>
	public void Close()
	{
		Glow_Particle.SetActive (false);
		ClosePannelAnim.GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("ShopPannel1", 0.6f);
	}

	void ShopPannel1()
	{

		ClosePannel.SetActive (false);
	}

	public void Shop()
	{
		Glow_Particle.SetActive (true);
		UnityEngine.Analytics.Analytics.CustomEvent ("Shop",new Dictionary<string,object>{
		});
		ClosePannel.SetActive (true);
	}
	public void Add_Cash()
	{
		NotEnoughCash.SetActive (true);
	}

	public void A_LeaderBoard()
	{
		UnityEngine.Analytics.Analytics.CustomEvent ("Leaderboard+Achievement",new Dictionary<string,object>{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		LeaderBoard_Achievements.SetActive (true);
	}
	/// <summary>
	/// Re-activates the panel before playing its close animation, and ALPannel hides it 0.6 seconds
	/// later.
	/// </summary>
	public void A_LeaderBoard_Cross()
	{
		UnityEngine.Analytics.Analytics.CustomEvent ("Leaderboard+Achievement",new Dictionary<string,object>{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		LeaderBoard_Achievements.SetActive (true);
		LeaderBoard_Achievements_Close.GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("ALPannel",0.6f);
	}
	void ALPannel()
	{
		LeaderBoard_Achievements.SetActive (false);
	}
}
