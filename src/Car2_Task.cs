/*
 * Runs a car-repair scene. It offers a pause menu that opens and closes from the Escape key or
 * from buttons, and three selection panels in turn: screws, a first bulb panel and a second bulb
 * panel. Each selection method logs an analytics event and plays a sound unless the "B" pref is 1.
 * It then stores a one-hot group of PlayerPrefs keys, sets a static flag on another class, plays
 * "PannelDown" and schedules a close callback 1.5 seconds later. Bulb_B1 and Bulb_B2 reopen the
 * bulb panels and turn Clickable back on, and each close callback turns it off again.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
public class Car2_Task : MonoBehaviour
{
	/// <summary>
	/// Gate for the Escape handling in Update; it starts false, so Escape is ignored until some
	/// other code sets it, and being static it is shared by every instance and keeps its value
	/// until reassigned.
	/// </summary>
	public static bool Back_Key_Functionality = false;
	public GameObject Canvas,BG_Particle;
	/// <summary>
	/// Indexed 0 to 5 by Bulb1 through Bulb6, so each array needs at least six elements or those
	/// methods throw IndexOutOfRangeException.
	/// </summary>
	public GameObject[] NotSelected,Selected;
	public AudioClip Click, PannelOut;
	public GameObject Clickable,ScrewArrow,Screw,ScrewPannelAnim,ScrewPannel,ScrewPannelGrey,Button_R;
	public GameObject G,W,BulbPannelAnim,BulbPannel,Hand1,Hand2,BulbPannelAnim_2,BulbPannel_2,Button_L,BulbButton_2;
	public GameObject Menu_Pannel,Click_Sound;
	public GameObject Arrow1,ScrewArrow_Repeat;
	/// <summary>
	/// Parts revealed together by every second-panel bulb method (Bulb_1 to Bulb_6); most are shown
	/// by enabling their SpriteRenderer rather than by activating the object.
	/// </summary>
	public GameObject ScrewRight1,ScrewRight2,ScrewRightD1,ScrewRightD2,ScrewLeftD1,ScrewLeftD2,ScrewLeft1,ScrewLeft2,CarFront1,CarFront2,CarFront1Nut,Scanner;
	/// <summary>
	/// Escape toggle state: 0 means running and 1 means paused by Escape; only Update sets it to 1,
	/// while Update's resume branch, MenuButton and ResumeButton set it back to 0.
	/// </summary>
	int count;
	 
	void Start ()
	{
		  
	}
	 
	void Update ()
	{

		if(Back_Key_Functionality)
		{
		// GetKeyDown is true only on the frame the key goes down, so holding Escape toggles once;
		// on Android Unity reports the back button as KeyCode.Escape.
		if (Input.GetKeyDown(KeyCode.Escape))
		{

			// First press pauses; count then becomes 1 so the next press takes the resume branch.
			if (count == 0)
			{
				
				// The event carries an empty parameter dictionary, so only the event name is
				// recorded.
				Analytics.CustomEvent ("Electrician_BackKey_Pause", new Dictionary<string, object>
				{

				});
				// Turning off the Canvas AudioListener silences scene audio heard through it while
				// the menu is up.
				Canvas.GetComponent<AudioListener>().enabled = false;
				// With timeScale 0, scaled time stops, including pending Invoke calls, so a panel
				// close scheduled by a selection is held until the game resumes.
				Time.timeScale = 0;

				// GetInt returns 0 for a missing key, so the click plays by default and is skipped
				// only once "B" has been stored as 1.
				if (PlayerPrefs.GetInt("B") != 1)
					AudioSource.PlayClipAtPoint(Click, transform.position);

				Menu_Pannel.SetActive(true);
				BG_Particle.SetActive(true);


				// Update still runs at timeScale 0, so these components are disabled to stop their
				// per-frame handling while the menu is open; the resume paths re-enable the same
				// three.
				Screw.GetComponent<ScrewTransform>().enabled = false;
				Scanner.GetComponent<DragTransform>().enabled = false;
				Click_Sound.GetComponent<ClickSound>().enabled = false;
				
				// Marks the paused state so the next Escape press resumes instead of pausing
				// again.
				count++;
			}
			else if (count == 1)
			{
				
				// Resume branch undoes each pause step: time, listener, particles, components and
				// menu, with its own analytics event.
				Analytics.CustomEvent ("Electrician_BackKey_Resume", new Dictionary<string, object>
				{

				});
				// Restoring timeScale lets any Invoke that was held during the pause run from
				// where it stopped.
				Time.timeScale = 1;
				Canvas.GetComponent<AudioListener>().enabled = true;
				BG_Particle.SetActive(false);

				if (PlayerPrefs.GetInt("B") != 1)
					AudioSource.PlayClipAtPoint(Click, transform.position);

				Screw.GetComponent<ScrewTransform>().enabled = true;
				Scanner.GetComponent<DragTransform>().enabled = true;
				Click_Sound.GetComponent<ClickSound>().enabled = true;

				Menu_Pannel.SetActive(false);
				// Back to the running state, so the next Escape pauses.
				count = 0;
			}

		}
		}

	}

	/// <summary>
	/// Button-driven pause with the same effects as the Escape pause branch, but it leaves count at
	/// 0, so the next Escape press runs the pause branch again.
	/// </summary>
	public void MenuButton()
	{
		Time.timeScale=0;
		Analytics.CustomEvent ("Electrician_Pause", new Dictionary<string, object>
		{

		});
		count = 0;
		Canvas.GetComponent<AudioListener>().enabled = false;

		if (PlayerPrefs.GetInt("B") != 1)
			AudioSource.PlayClipAtPoint(Click, transform.position);

		Menu_Pannel.SetActive(true);
		BG_Particle.SetActive(true);


		Screw.GetComponent<ScrewTransform>().enabled = false;
		Scanner.GetComponent<DragTransform>().enabled = false;
		Click_Sound.GetComponent<ClickSound>().enabled = false;
	}

	/// <summary>
	/// Button-driven resume matching the Escape resume branch; it also sets count to 0, so the next
	/// Escape press pauses.
	/// </summary>
	public void ResumeButton()
	{
		Time.timeScale=1;
		Analytics.CustomEvent ("Electrician_Resume", new Dictionary<string, object>
		{

		});
		count = 0;
		Canvas.GetComponent<AudioListener>().enabled = true;
		BG_Particle.SetActive(false);

		if (PlayerPrefs.GetInt("B") != 1)
			AudioSource.PlayClipAtPoint(Click, transform.position);

		Screw.GetComponent<ScrewTransform>().enabled = true;
		Scanner.GetComponent<DragTransform>().enabled = true;
		Click_Sound.GetComponent<ClickSound>().enabled = true;

		Menu_Pannel.SetActive(false);
	}

	/// <summary>
	/// Shows the screw choices and hides Screw while they are on screen; each Screw1 to Screw6
	/// reactivates Screw after a choice.
	/// </summary>
	public void ScrewPannel_Open()
	{
		ScrewPannel.SetActive(true);
		Screw.SetActive(false);
	}

	/// <summary>
	/// Screw1 to Screw6 share one pattern: they store S_Screw1..S_Screw6 one-hot, so Screw3 stores
	/// S_Screw3 = 1 and the other five 0, and a reader of those keys finds exactly one set.
	/// </summary>
	public void Screw1()
	{
		Analytics.CustomEvent ("ElectricianShop_Screw1_Select", new Dictionary<string, object>
		{

		});
		if(PlayerPrefs.GetInt("B")!=1)
		AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		// The Animation component must hold a clip named "PannelDown"; the panel object itself is
		// only deactivated by Screw_Cross1 1.5 seconds later, giving the clip time to play.
		ScrewPannelAnim.GetComponent<Animation>().Play("PannelDown");
		ScrewArrow.SetActive(true);
		// Static flag on another class, set on every screw choice.
		MannualScrewPlayerPref.MannualScrewCheck = true;
		PlayerPrefs.SetInt("S_Screw1", 1);
		PlayerPrefs.SetInt("S_Screw2", 0);
		PlayerPrefs.SetInt("S_Screw3", 0);
		PlayerPrefs.SetInt("S_Screw4", 0);
		PlayerPrefs.SetInt("S_Screw5", 0);
		PlayerPrefs.SetInt("S_Screw6", 0);
		// Undoes the Screw deactivation done by ScrewPannel_Open.
		Screw.SetActive(true);
		// Invoke takes the method name as a string, so renaming Screw_Cross1 stops the callback
		// without any compile error.
		Invoke("Screw_Cross1", 1.5f);
	}

	/// <summary>
	/// Same as Screw1 but marks S_Screw2 and logs the Screw2 event.
	/// </summary>
	public void Screw2()
	{
		Analytics.CustomEvent ("ElectricianShop_Screw2_Select", new Dictionary<string, object>
		{

		});
		if(PlayerPrefs.GetInt("B")!=1)
		AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		ScrewPannelAnim.GetComponent<Animation>().Play("PannelDown");
		ScrewArrow.SetActive(true);
		MannualScrewPlayerPref.MannualScrewCheck = true;
		PlayerPrefs.SetInt("S_Screw1", 0);
		PlayerPrefs.SetInt("S_Screw2", 1);
		PlayerPrefs.SetInt("S_Screw3", 0);
		PlayerPrefs.SetInt("S_Screw4", 0);
		PlayerPrefs.SetInt("S_Screw5", 0);
		PlayerPrefs.SetInt("S_Screw6", 0);
		Screw.SetActive(true);
		Invoke("Screw_Cross1", 1.5f);
	}

	/// <summary>
	/// Same as Screw1 but marks S_Screw3.
	/// </summary>
	public void Screw3()
	{
		Analytics.CustomEvent ("ElectricianShop_Screw3_Select", new Dictionary<string, object>
		{

		});
		if(PlayerPrefs.GetInt("B")!=1)
		AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		ScrewPannelAnim.GetComponent<Animation>().Play("PannelDown");
		ScrewArrow.SetActive(true);
		MannualScrewPlayerPref.MannualScrewCheck = true;
		PlayerPrefs.SetInt("S_Screw1", 0);
		PlayerPrefs.SetInt("S_Screw2", 0);
		PlayerPrefs.SetInt("S_Screw3", 1);
		PlayerPrefs.SetInt("S_Screw4", 0);
		PlayerPrefs.SetInt("S_Screw5", 0);
		PlayerPrefs.SetInt("S_Screw6", 0);
		Screw.SetActive(true);
		Invoke("Screw_Cross1", 1.5f);
	}

	/// <summary>
	/// Same as Screw1 but marks S_Screw4.
	/// </summary>
	public void Screw4()
	{
		Analytics.CustomEvent ("ElectricianShop_Screw4_Select", new Dictionary<string, object>
		{

		});
		if(PlayerPrefs.GetInt("B")!=1)
		AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		ScrewPannelAnim.GetComponent<Animation>().Play("PannelDown");
		ScrewArrow.SetActive(true);
		MannualScrewPlayerPref.MannualScrewCheck = true;
		PlayerPrefs.SetInt("S_Screw1", 0);
		PlayerPrefs.SetInt("S_Screw2", 0);
		PlayerPrefs.SetInt("S_Screw3", 0);
		PlayerPrefs.SetInt("S_Screw4", 1);
		PlayerPrefs.SetInt("S_Screw5", 0);
		PlayerPrefs.SetInt("S_Screw6", 0);
		Screw.SetActive(true);
		Invoke("Screw_Cross1", 1.5f);



	}

	/// <summary>
	/// Same as Screw1 but marks S_Screw5.
	/// </summary>
	public void Screw5()
	{
		Analytics.CustomEvent ("ElectricianShop_Screw5_Select", new Dictionary<string, object>
		{

		});
		if(PlayerPrefs.GetInt("B")!=1)
		AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		ScrewPannelAnim.GetComponent<Animation>().Play("PannelDown");
		ScrewArrow.SetActive(true);
		MannualScrewPlayerPref.MannualScrewCheck = true;
		PlayerPrefs.SetInt("S_Screw1", 0);
		PlayerPrefs.SetInt("S_Screw2", 0);
		PlayerPrefs.SetInt("S_Screw3", 0);
		PlayerPrefs.SetInt("S_Screw4", 0);
		PlayerPrefs.SetInt("S_Screw5", 1);
		PlayerPrefs.SetInt("S_Screw6", 0);
		Screw.SetActive(true);
		Invoke("Screw_Cross1", 1.5f);
	}

	/// <summary>
	/// Same as Screw1 but marks S_Screw6.
	/// </summary>
	public void Screw6()
	{
		Analytics.CustomEvent ("ElectricianShop_Screw6_Select", new Dictionary<string, object>
		{

		});
		if(PlayerPrefs.GetInt("B")!=1)
		AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		ScrewPannelAnim.GetComponent<Animation>().Play("PannelDown");
		ScrewArrow.SetActive(true);
		MannualScrewPlayerPref.MannualScrewCheck = true;
		PlayerPrefs.SetInt("S_Screw1", 0);
		PlayerPrefs.SetInt("S_Screw2", 0);
		PlayerPrefs.SetInt("S_Screw3", 0);
		PlayerPrefs.SetInt("S_Screw4", 0);
		PlayerPrefs.SetInt("S_Screw5", 0);
		PlayerPrefs.SetInt("S_Screw6", 1);
		Screw.SetActive(true);
		Invoke("Screw_Cross1", 1.5f);
	}

	/// <summary>
	/// Performs the Screw1 selection (S_Screw1 = 1, others 0) without logging an analytics event,
	/// and activates Screw before starting the animation rather than after.
	/// </summary>
	public void Screw_Cross()
	{
		
		if(PlayerPrefs.GetInt("B")!=1)
			AudioSource.PlayClipAtPoint(PannelOut, transform.position);

		Screw.SetActive(true);
		ScrewPannelAnim.GetComponent<Animation>().Play("PannelDown");
		ScrewArrow.SetActive(true);
		MannualScrewPlayerPref.MannualScrewCheck = true;
		PlayerPrefs.SetInt("S_Screw1", 1);
		PlayerPrefs.SetInt("S_Screw2", 0);
		PlayerPrefs.SetInt("S_Screw3", 0);
		PlayerPrefs.SetInt("S_Screw4", 0);
		PlayerPrefs.SetInt("S_Screw5", 0);
		PlayerPrefs.SetInt("S_Screw6", 0);
		Invoke("Screw_Cross1", 1.5f);
	}

	/// <summary>
	/// Delayed close for every screw choice: hides the screw panel and the Clickable object; it
	/// runs on scaled time, so a pause in the 1.5 seconds pushes it back.
	/// </summary>
	void Screw_Cross1()
	{
		Clickable.SetActive(false);
		ScrewPannel.SetActive(false);
	}
 
	/// <summary>
	/// First bulb panel, Bulb1 to Bulb6: for chosen index i, Selected[i] is shown and
	/// NotSelected[i] hidden, and the other five get the opposite, so the chosen slot shows its
	/// selected look and the rest their unselected look.
	/// </summary>
	public void Bulb1()
	{
		Analytics.CustomEvent ("ElectricianShop_1_Bulb1_Select", new Dictionary<string, object>
		{

		});
		if(PlayerPrefs.GetInt("B")!=1)
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);

		// Static flag on another class, set by every first-panel bulb choice.
		Bulb_PlayerPref1.BulbCheck=true;
		// Shows BulbButton_2, Hand2 and Button_L; Bulb_B2 later hides Hand2 and Button_L when the
		// second panel opens.
		BulbButton_2.SetActive(true);
		Hand2.SetActive(true);
		Button_L.SetActive(true);
		// For Bulb1 the index is 0: Selected[0] on, NotSelected[0] off, and indexes 1 to 5 the
		// reverse.
		Selected[0].SetActive(true);
		Selected[1].SetActive(false);
		Selected[2].SetActive(false);
		Selected[3].SetActive(false);
		Selected[4].SetActive(false);
		Selected[5].SetActive(false);
		NotSelected[0].SetActive(false);
		NotSelected[1].SetActive(true);
		NotSelected[2].SetActive(true);
		NotSelected[3].SetActive(true);
		NotSelected[4].SetActive(true);
		NotSelected[5].SetActive(true);
		// Keys Bulb1..Bulb6 are stored one-hot, Bulb1 = 1 here.
		PlayerPrefs.SetInt("Bulb1", 1);
		PlayerPrefs.SetInt("Bulb2", 0);
		PlayerPrefs.SetInt("Bulb3", 0);
		PlayerPrefs.SetInt("Bulb4", 0);
		PlayerPrefs.SetInt("Bulb5", 0);
		PlayerPrefs.SetInt("Bulb6", 0);
		BulbPannelAnim.GetComponent<Animation>().Play("PannelDown");
		// Closes through BulbClosePannel by string name after 1.5 scaled seconds.
		Invoke("BulbClosePannel", 1.5f);
	}

	/// <summary>
	/// Same as Bulb1 with index 1 and key Bulb2 = 1.
	/// </summary>
	public void Bulb2()
	{
		Analytics.CustomEvent ("ElectricianShop_1_Bulb2_Select", new Dictionary<string, object>
		{

		});
		if(PlayerPrefs.GetInt("B")!=1)
		AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		Bulb_PlayerPref1.BulbCheck = true;
		Button_L.SetActive(true);
		Hand2.SetActive(true);
		BulbButton_2.SetActive(true);
		Selected[0].SetActive(false);
		Selected[1].SetActive(true);
		Selected[2].SetActive(false);
		Selected[3].SetActive(false);
		Selected[4].SetActive(false);
		Selected[5].SetActive(false);
		NotSelected[0].SetActive(true);
		NotSelected[1].SetActive(false);
		NotSelected[2].SetActive(true);
		NotSelected[3].SetActive(true);
		NotSelected[4].SetActive(true);
		NotSelected[5].SetActive(true);
		PlayerPrefs.SetInt("Bulb1", 0);
		PlayerPrefs.SetInt("Bulb2", 1);
		PlayerPrefs.SetInt("Bulb3", 0);
		PlayerPrefs.SetInt("Bulb4", 0);
		PlayerPrefs.SetInt("Bulb5", 0);
		PlayerPrefs.SetInt("Bulb6", 0);
		BulbPannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("BulbClosePannel", 1.5f);
 
	}

	/// <summary>
	/// Same as Bulb1 with index 2 and key Bulb3 = 1.
	/// </summary>
	public void Bulb3()
	{
		Analytics.CustomEvent ("ElectricianShop_1_Bulb3_Select", new Dictionary<string, object>
		{

		});
		if(PlayerPrefs.GetInt("B")!=1)
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);
		Bulb_PlayerPref1.BulbCheck = true;
		Button_L.SetActive(true);
		Hand2.SetActive(true);
		BulbButton_2.SetActive(true);
		Selected[0].SetActive(false);
		Selected[1].SetActive(false);
		Selected[2].SetActive(true);
		Selected[3].SetActive(false);
		Selected[4].SetActive(false);
		Selected[5].SetActive(false);
		NotSelected[0].SetActive(true);
		NotSelected[1].SetActive(true);
		NotSelected[2].SetActive(false);
		NotSelected[3].SetActive(true);
		NotSelected[4].SetActive(true);
		NotSelected[5].SetActive(true);
		PlayerPrefs.SetInt("Bulb1", 0);
		PlayerPrefs.SetInt("Bulb2", 0);
		PlayerPrefs.SetInt("Bulb3", 1);
		PlayerPrefs.SetInt("Bulb4", 0);
		PlayerPrefs.SetInt("Bulb5", 0);
		PlayerPrefs.SetInt("Bulb6", 0);
		BulbPannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("BulbClosePannel", 1.5f);
	}

	/// <summary>
	/// Same as Bulb1 with index 3 and key Bulb4 = 1.
	/// </summary>
	public void Bulb4()
	{
		Analytics.CustomEvent ("ElectricianShop_1_Bulb4_Select", new Dictionary<string, object>
		{

		});
		if(PlayerPrefs.GetInt("B")!=1)
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);
		Bulb_PlayerPref1.BulbCheck = true;
		Button_L.SetActive(true);
		Hand2.SetActive(true);
		BulbButton_2.SetActive(true);
		// Prefs are written before the Selected/NotSelected swap here; all of it runs in one call,
		// so the order gives no visible difference.
		PlayerPrefs.SetInt("Bulb1", 0);
		PlayerPrefs.SetInt("Bulb2", 0);
		PlayerPrefs.SetInt("Bulb3", 0);
		PlayerPrefs.SetInt("Bulb4", 1);
		PlayerPrefs.SetInt("Bulb5", 0);
		PlayerPrefs.SetInt("Bulb6", 0);
		Selected[0].SetActive(false);
		Selected[1].SetActive(false);
		Selected[2].SetActive(false);
		Selected[3].SetActive(true);
		Selected[4].SetActive(false);
		Selected[5].SetActive(false);
		NotSelected[0].SetActive(true);
		NotSelected[1].SetActive(true);
		NotSelected[2].SetActive(true);
		NotSelected[3].SetActive(false);
		NotSelected[4].SetActive(true);
		NotSelected[5].SetActive(true);
		BulbPannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("BulbClosePannel", 1.5f);
	}


	/// <summary>
	/// Same as Bulb1 with index 4 and key Bulb5 = 1.
	/// </summary>
	public void Bulb5()
	{
		Analytics.CustomEvent ("ElectricianShop_1_Bulb5_Select", new Dictionary<string, object>
		{

		});
		if(PlayerPrefs.GetInt("B")!=1)
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);
		Bulb_PlayerPref1.BulbCheck = true;
		Button_L.SetActive(true);
		Hand2.SetActive(true);
		BulbButton_2.SetActive(true);
		PlayerPrefs.SetInt("Bulb1", 0);
		PlayerPrefs.SetInt("Bulb2", 0);
		PlayerPrefs.SetInt("Bulb3", 0);
		PlayerPrefs.SetInt("Bulb4", 0);
		PlayerPrefs.SetInt("Bulb5", 1);
		PlayerPrefs.SetInt("Bulb6", 0);
		Selected[0].SetActive(false);
		Selected[1].SetActive(false);
		Selected[2].SetActive(false);
		Selected[3].SetActive(false);
		Selected[4].SetActive(true);
		Selected[5].SetActive(false);
		NotSelected[0].SetActive(true);
		NotSelected[1].SetActive(true);
		NotSelected[2].SetActive(true);
		NotSelected[3].SetActive(true);
		NotSelected[4].SetActive(false);
		NotSelected[5].SetActive(true);
		BulbPannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("BulbClosePannel", 1.5f);
	}

	/// <summary>
	/// Same as Bulb1 with index 5 and key Bulb6 = 1.
	/// </summary>
	public void Bulb6()
	{
		Analytics.CustomEvent ("ElectricianShop_1_Bulb6_Select", new Dictionary<string, object>
		{

		});
		if(PlayerPrefs.GetInt("B")!=1)
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);
		Bulb_PlayerPref1.BulbCheck = true;
		Button_L.SetActive(true);
		Hand2.SetActive(true);
		BulbButton_2.SetActive(true);
		PlayerPrefs.SetInt("Bulb1", 0);
		PlayerPrefs.SetInt("Bulb2", 0);
		PlayerPrefs.SetInt("Bulb3", 0);
		PlayerPrefs.SetInt("Bulb4", 0);
		PlayerPrefs.SetInt("Bulb5", 0);
		PlayerPrefs.SetInt("Bulb6", 1);
		Selected[0].SetActive(false);
		Selected[1].SetActive(false);
		Selected[2].SetActive(false);
		Selected[3].SetActive(false);
		Selected[4].SetActive(false);
		Selected[5].SetActive(true);
		NotSelected[0].SetActive(true);
		NotSelected[1].SetActive(true);
		NotSelected[2].SetActive(true);
		NotSelected[3].SetActive(true);
		NotSelected[4].SetActive(true);
		NotSelected[5].SetActive(false);
		BulbPannelAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("BulbClosePannel", 1.5f);
	}

	/// <summary>
	/// Delayed close for each first-panel bulb choice: hides Clickable and the first bulb panel.
	/// </summary>
	void BulbClosePannel()
	{
		Clickable.SetActive(false);
		BulbPannel.SetActive(false);

	}

	/// <summary>
	/// Opens the first bulb panel: turns Clickable back on after an earlier close hid it, hides
	/// Hand1 and Button_R, and shows W and ScrewPannelGrey.
	/// </summary>
	public void Bulb_B1()
	{
		Hand1.SetActive(false);
		Clickable.SetActive(true);
		W.SetActive(true);
		ScrewPannelGrey.SetActive(true);
		Button_R.SetActive(false);
		BulbPannel.SetActive(true);
	}

	/// <summary>
	/// Second bulb panel, Bulb_1 to Bulb_6: each reveals the screw sprites and both car fronts,
	/// enables the nut collider, reactivates Screw and stores 2Bulb1..2Bulb6 one-hot; unlike the
	/// first panel it leaves the Selected/NotSelected arrays alone.
	/// </summary>
	public void Bulb_1()
	{
		Analytics.CustomEvent ("ElectricianShop_2_Bulb1_Select", new Dictionary<string, object>
		{

		});
		if(PlayerPrefs.GetInt("B")!=1)
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);
		Arrow1.SetActive(true);
		ScrewArrow_Repeat.SetActive(true);
		// Enabling SpriteRenderer only makes these objects draw; their GameObjects' active state
		// and other components stay as they were.
		ScrewRightD1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewRightD2.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeftD1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeftD2.GetComponent<SpriteRenderer>().enabled = true;
		ScrewRight1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewRight2.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeft1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeft2.GetComponent<SpriteRenderer>().enabled = true;
		CarFront1.SetActive(true);
		CarFront2.SetActive(true);
		// With the PolygonCollider2D enabled, CarFront1Nut can now register 2D physics and pointer
		// hits.
		CarFront1Nut.GetComponent<PolygonCollider2D>().enabled=true;
		Screw.SetActive(true);
		// Hides the ScrewPannelGrey that Bulb_B1 showed.
		ScrewPannelGrey.SetActive(false);
		G.SetActive(true);
		// Static flag on another class, set by every second-panel bulb choice.
		Bulb_PlayerPref2.BulbCheck = true;
		PlayerPrefs.SetInt("2Bulb1", 1);
		PlayerPrefs.SetInt("2Bulb2", 0);
		PlayerPrefs.SetInt("2Bulb3", 0);
		PlayerPrefs.SetInt("2Bulb4", 0);
		PlayerPrefs.SetInt("2Bulb5", 0);
		PlayerPrefs.SetInt("2Bulb6", 0);
		BulbPannelAnim_2.GetComponent<Animation>().Play("PannelDown");
		// Closes through BulbClosePannel2 after 1.5 scaled seconds.
		Invoke("BulbClosePannel2", 1.5f);
	}

	/// <summary>
	/// Same as Bulb_1 with key 2Bulb2 = 1.
	/// </summary>
	public void Bulb_2()
	{
		Analytics.CustomEvent ("ElectricianShop_2_Bulb2_Select", new Dictionary<string, object>
		{

		});
		if(PlayerPrefs.GetInt("B")!=1)
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);
		Arrow1.SetActive(true);
		ScrewArrow_Repeat.SetActive(true);
		ScrewRightD1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewRightD2.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeftD1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeftD2.GetComponent<SpriteRenderer>().enabled = true;
		ScrewRight1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewRight2.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeft1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeft2.GetComponent<SpriteRenderer>().enabled = true;
		CarFront1.SetActive(true);
		CarFront2.SetActive(true);
		CarFront1Nut.GetComponent<PolygonCollider2D>().enabled=true;

		Screw.SetActive(true);
		ScrewPannelGrey.SetActive(false);
		G.SetActive(true);
		Bulb_PlayerPref2.BulbCheck = true;
		PlayerPrefs.SetInt("2Bulb1", 0);
		PlayerPrefs.SetInt("2Bulb2", 1);
		PlayerPrefs.SetInt("2Bulb3", 0);
		PlayerPrefs.SetInt("2Bulb4", 0);
		PlayerPrefs.SetInt("2Bulb5", 0);
		PlayerPrefs.SetInt("2Bulb6", 0);
		BulbPannelAnim_2.GetComponent<Animation>().Play("PannelDown");
		Invoke("BulbClosePannel2", 1.5f);
	}

	/// <summary>
	/// Same as Bulb_1 with key 2Bulb3 = 1; arrows are shown before the sound, with the same result.
	/// </summary>
	public void Bulb_3()
	{
		Analytics.CustomEvent ("ElectricianShop_2_Bulb3_Select", new Dictionary<string, object>
		{

		});
		Arrow1.SetActive(true);
		ScrewArrow_Repeat.SetActive(true);
		if(PlayerPrefs.GetInt("B")!=1)
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);
		ScrewRightD1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewRightD2.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeftD1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeftD2.GetComponent<SpriteRenderer>().enabled = true;
		ScrewRight1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewRight2.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeft1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeft2.GetComponent<SpriteRenderer>().enabled = true;
		CarFront1.SetActive(true);
		CarFront2.SetActive(true);
		CarFront1Nut.GetComponent<PolygonCollider2D>().enabled=true;
		Screw.SetActive(true);
		Bulb_PlayerPref2.BulbCheck = true;
		ScrewPannelGrey.SetActive(false);
		G.SetActive(true);
		PlayerPrefs.SetInt("2Bulb1", 0);
		PlayerPrefs.SetInt("2Bulb2", 0);
		PlayerPrefs.SetInt("2Bulb3", 1);
		PlayerPrefs.SetInt("2Bulb4", 0);
		PlayerPrefs.SetInt("2Bulb5", 0);
		PlayerPrefs.SetInt("2Bulb6", 0);
		BulbPannelAnim_2.GetComponent<Animation>().Play("PannelDown");
		Invoke("BulbClosePannel2", 1.5f);

	}

	/// <summary>
	/// Same as Bulb_1 with key 2Bulb4 = 1.
	/// </summary>
	public void Bulb_4()
	{
		Analytics.CustomEvent ("ElectricianShop_2_Bulb4_Select", new Dictionary<string, object>
		{

		});
		Arrow1.SetActive(true);
		ScrewArrow_Repeat.SetActive(true);
		if(PlayerPrefs.GetInt("B")!=1)
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);
		ScrewRightD1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewRightD2.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeftD1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeftD2.GetComponent<SpriteRenderer>().enabled = true;
		ScrewRight1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewRight2.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeft1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeft2.GetComponent<SpriteRenderer>().enabled = true;
		CarFront1.SetActive(true);
		CarFront2.SetActive(true);
		CarFront1Nut.GetComponent<PolygonCollider2D>().enabled=true;
		Bulb_PlayerPref2.BulbCheck = true;
		Screw.SetActive(true);
		ScrewPannelGrey.SetActive(false);
		G.SetActive(true);
		PlayerPrefs.SetInt("2Bulb1", 0);
		PlayerPrefs.SetInt("2Bulb2", 0);
		PlayerPrefs.SetInt("2Bulb3", 0);
		PlayerPrefs.SetInt("2Bulb4", 1);
		PlayerPrefs.SetInt("2Bulb5", 0);
		PlayerPrefs.SetInt("2Bulb6", 0);
		BulbPannelAnim_2.GetComponent<Animation>().Play("PannelDown");
		Invoke("BulbClosePannel2", 1.5f);

	}

	/// <summary>
	/// Same as Bulb_1 with key 2Bulb5 = 1.
	/// </summary>
	public void Bulb_5()
	{
		Analytics.CustomEvent ("ElectricianShop_2_Bulb5_Select", new Dictionary<string, object>
		{

		});
		Arrow1.SetActive(true);
		ScrewArrow_Repeat.SetActive(true);
		if(PlayerPrefs.GetInt("B")!=1)
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);
		ScrewRightD1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewRightD2.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeftD1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeftD2.GetComponent<SpriteRenderer>().enabled = true;
		ScrewRight1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewRight2.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeft1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeft2.GetComponent<SpriteRenderer>().enabled = true;
		CarFront1.SetActive(true);
		CarFront2.SetActive(true);
		CarFront1Nut.GetComponent<PolygonCollider2D>().enabled=true;
		Screw.SetActive(true);
		Bulb_PlayerPref2.BulbCheck = true;
		ScrewPannelGrey.SetActive(false);
		G.SetActive(true);
		PlayerPrefs.SetInt("2Bulb1", 0);
		PlayerPrefs.SetInt("2Bulb2", 0);
		PlayerPrefs.SetInt("2Bulb3", 0);
		PlayerPrefs.SetInt("2Bulb4", 0);
		PlayerPrefs.SetInt("2Bulb5", 1);
		PlayerPrefs.SetInt("2Bulb6", 0);
		BulbPannelAnim_2.GetComponent<Animation>().Play("PannelDown");
		Invoke("BulbClosePannel2", 1.5f);

	}

	/// <summary>
	/// Same as Bulb_1 with key 2Bulb6 = 1.
	/// </summary>
	public void Bulb_6()
	{
		Analytics.CustomEvent ("ElectricianShop_2_Bulb6_Select", new Dictionary<string, object>
		{

		});
		Arrow1.SetActive(true);
		ScrewArrow_Repeat.SetActive(true);
		if(PlayerPrefs.GetInt("B")!=1)
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);
		ScrewRightD1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewRightD2.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeftD1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeftD2.GetComponent<SpriteRenderer>().enabled = true;
		ScrewRight1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewRight2.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeft1.GetComponent<SpriteRenderer>().enabled = true;
		ScrewLeft2.GetComponent<SpriteRenderer>().enabled = true;
		CarFront1.SetActive(true);
		CarFront2.SetActive(true);
		CarFront1Nut.GetComponent<PolygonCollider2D>().enabled=true;
		Screw.SetActive(true);
		ScrewPannelGrey.SetActive(false);
		G.SetActive(true);
		Bulb_PlayerPref2.BulbCheck = true;
		PlayerPrefs.SetInt("2Bulb1", 0);
		PlayerPrefs.SetInt("2Bulb2", 0);
		PlayerPrefs.SetInt("2Bulb3", 0);
		PlayerPrefs.SetInt("2Bulb4", 0);
		PlayerPrefs.SetInt("2Bulb5", 0);
		PlayerPrefs.SetInt("2Bulb6", 1);
		BulbPannelAnim_2.GetComponent<Animation>().Play("PannelDown");
		Invoke("BulbClosePannel2", 1.5f);
	}

	/// <summary>
	/// Delayed close for each second-panel choice: hides Clickable and the second bulb panel.
	/// </summary>
	void BulbClosePannel2()
	{
		Clickable.SetActive(false);
		BulbPannel_2.SetActive(false);

	}

	/// <summary>
	/// Opens the second bulb panel: turns Clickable on and hides the Hand2 and Button_L that the
	/// first-panel choices showed.
	/// </summary>
	public void Bulb_B2()
	{
		Hand2.SetActive(false);
		Clickable.SetActive(true);
		BulbPannel_2.SetActive(true);
		Button_L.SetActive(false);
	}
}
