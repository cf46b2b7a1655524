/*
 * Drives a six-step car customisation flow: base paint, paint design, rims, stickers, glass and
 * spoiler, each offered as a panel of six options wired to public button handlers. Every option
 * handler logs an analytics event, may play a clip, writes one-hot PlayerPrefs keys, raises static
 * check flags on other components, plays the panel's PannelDown animation and schedules a delayed
 * Invoke. From rims onward, a 1.5 s callback hides the current panel and a further 0.5 s callback
 * opens the next one, so the steps chain until the spoiler step raises the agreement popup.
 * Pausing through Escape or MenuButton sets Time.timeScale to 0, which also holds any pending
 * Invoke until play resumes.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using UnityEngine.Purchasing;
using UnityEngine.Advertisements;
using UnityEngine.UI;

/// <summary>
/// Sits on a scene object whose transform.position is where every click clip is played. Objects,
/// Select, NotSelected and Paint_SelectButton are indexed 0 to 5, and Paint_Reset_Buttons 0 to 4.
/// The handlers throw IndexOutOfRangeException if the Inspector gives these arrays fewer entries.
/// </summary>
public class Car_6Tasks : MonoBehaviour {

	/// <summary>
	/// Canvas must carry an AudioListener, because pausing disables it and resuming re-enables it
	/// through GetComponent. BG_Particle is shown only while the pause menu is open.
	/// </summary>
	public GameObject Canvas,BG_Particle;

	/// <summary>
	/// Agree_Pannel is the popup raised at the end of the spoiler step, and Agree_Pannel_Anim holds
	/// the Animation with its PopupClose clip. Clickable is switched on while an option panel is
	/// open and off when that panel slides away.
	/// </summary>
	public GameObject Agree_Pannel,Agree_Pannel_Anim,Clickable;

	/// <summary>
	/// Pause toggle for the Escape key. At 0 the next Escape pauses and sets it to 1; at 1 the next
	/// Escape resumes and sets it back to 0. MenuButton and ResumeButton also write 0 here.
	/// </summary>
	int count;

	/// <summary>
	/// One entry per step: 0 paint, 1 design, 2 rims, 3 stickers, 4 glass, 5 spoiler. Each
	/// *_Pannel_Button or *_Button handler leaves exactly one of them active.
	/// </summary>
	public GameObject[] Objects;

	/// <summary>
	/// Swapped by Yes_Button at the end of the flow. Characters and End_Characters are switched on,
	/// while MainButton, Score and Show_Objects are switched off.
	/// </summary>
	public GameObject Characters,End_Characters,MainButton,Score,Show_Objects;

	/// <summary>
	/// Hidden by every base-paint handler and shown by every design handler, so whichever of the
	/// two was chosen last decides whether the layers are visible.
	/// </summary>
	public GameObject Car_Paint_DesignLayers;

	/// <summary>
	/// Select and NotSelected form pairs per paint option: for the chosen index i, Select[i] is on
	/// and NotSelected[i] is off, and every other index is the reverse. Paint_Reset_Buttons goes 0
	/// paint, 1 rims, 2 stickers, 3 glass, 4 spoiler. Each entry is switched on by a choice in its
	/// step and never switched off in this class.
	/// </summary>
	public GameObject[] Select,NotSelected,Paint_Reset_Buttons;

	/// <summary>
	/// Switched on by any of the six design handlers; never switched off here.
	/// </summary>
	public GameObject Paint_Design_Reset_Buttons;

	/// <summary>
	/// PaintTransform carries the DragTransform5 component that pause disables and resume enables.
	/// It is shown by a paint choice and hidden again by the rims, stickers and glass panel buttons
	/// and by Spoiler_Pannel1.
	/// </summary>
	public GameObject Paint_Design,Paint_DesignAnim,PaintTransform,PaintPannel,PaintAnim;


	/// <summary>
	/// Six entries, kept one-hot by the paint handlers so that only the chosen option's entry is
	/// active.
	/// </summary>
	public GameObject[] Paint_SelectButton;


	public GameObject Paint_G;

	/// <summary>
	/// For rims and the three groups below, *Pannel is the panel root and *Anim holds the Animation
	/// that plays PannelDown. The remaining objects are indicators that the chained callbacks
	/// switch on or off as a step finishes or the next one opens.
	/// </summary>
	public GameObject RimsPannel,RimsAnim,Rims_Grey_P,Rims_W,Rims_Green;

	public GameObject StickersPannel,StickersAnim,Stickers_Grey_P,Stickers_White,Stickers_Grey_Pf,Stickers_Green;

	public GameObject SpoilerPannel,SpoilerAnim,Spoiler_Grey_P,Spoiler_White,Spoiler_Grey_Pf,Spoiler_Green;

	public GameObject GlassPannel,GlassAnim,Glass_Grey_P,Glass_White,Glass_Grey_Pf,Glass_Green;
	/// <summary>
	/// Stars is switched on by Yes_Button. Show_Object plays C3_6Anim once the rims step has
	/// finished.
	/// </summary>
	public GameObject Stars,Show_Object;

	/// <summary>
	/// Static, so other scripts can set it; this class only reads it. While it is false, Update
	/// ignores Escape entirely.
	/// </summary>
	public static bool Back_Key_Functionality = false;
	/// <summary>
	/// Click_Sound carries a ClickSound component that both resume paths re-enable.
	/// </summary>
	public GameObject Menu_Pannel, Click_Sound;
	/// <summary>
	/// Click is used by the pause, resume and popup buttons. PannelOut is used by every option
	/// choice.
	/// </summary>
	public AudioClip Click, PannelOut;


	// Use this for initialization
	void Start () {	
	}



	// Update is called once per frame
	void Update () {

		// GetKeyDown is true only on the frame the key goes down, so holding Escape toggles the
		// pause once, not every frame.
		if ( Back_Key_Functionality == true && Input.GetKeyDown (KeyCode.Escape))
		{

			// Pause branch: it mirrors MenuButton, but moves count to 1 so that the next Escape
			// takes the resume branch.
			if (count == 0)
			{
				// The empty dictionary sends the event name with no parameters. The same pattern
				// is used for every analytics call in this class.
				Analytics.CustomEvent("CarPaint_BackKey_Pause", new Dictionary<string, object>
				{
				});
				// A timeScale of 0 stops scaled time. That freezes every Invoke still pending from
				// an option choice, and the callback fires only after time is restored.
				Time.timeScale = 0f;	
				Canvas.GetComponent<AudioListener>().enabled = false;
				// GetInt returns 0 for a missing key, so the clip plays by default. Only a stored
				// value of exactly 1 under B silences it; the same test guards every clip in this
				// class.
				if (PlayerPrefs.GetInt ("B") != 1) {
					AudioSource.PlayClipAtPoint (Click, transform.position);
				}
				Menu_Pannel.SetActive (true);
				BG_Particle.SetActive (true);
				// GetComponent finds the component even while PaintTransform itself is inactive.
				// Disabling the Behaviour stops its Update, so the car cannot be dragged while
				// paused.
				PaintTransform.GetComponent<DragTransform5> ().enabled = false;
				count++;
			}
			else if(count == 1)
			{
				// Resume branch: it mirrors ResumeButton, restoring normal time, the listener and
				// dragging, then returns count to 0.
				Analytics.CustomEvent("CarPaint_BackKey_Resume", new Dictionary<string, object>
				{
				});
				Time.timeScale = 1;
				Canvas.GetComponent<AudioListener> ().enabled = true;
				if (PlayerPrefs.GetInt ("B") != 1) {
					AudioSource.PlayClipAtPoint (Click, transform.position);
				}
				PaintTransform.GetComponent<DragTransform5> ().enabled = true;
				BG_Particle.SetActive (false);
				Click_Sound.GetComponent<ClickSound> ().enabled = true;
				Menu_Pannel.SetActive (false);
				// Back to 0, so the following Escape pauses again.
				count = 0;
			}

		}

	}

	/// <summary>
	/// Pause triggered from the on-screen menu button. It uses the same steps as the Escape pause
	/// branch, logged under its own event name.
	/// </summary>
	public void MenuButton()
	{
		Analytics.CustomEvent("CarPaint_Pause", new Dictionary<string, object>
		{
		});
		Time.timeScale = 0.0f;
		count = 0;
		Canvas.GetComponent<AudioListener> ().enabled = false;
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Menu_Pannel.SetActive (true);
		BG_Particle.SetActive (true);
		PaintTransform.GetComponent<DragTransform5> ().enabled = false;
	}
	/// <summary>
	/// Resume triggered from the menu. It undoes every pause step and writes 0 to count, so the
	/// next Escape takes the pause branch.
	/// </summary>
	public void ResumeButton()
	{
		Analytics.CustomEvent("CarPaint_Resume", new Dictionary<string, object>
		{
		});
		Time.timeScale = 1;
		Canvas.GetComponent<AudioListener> ().enabled = true;
		count = 0;

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		PaintTransform.GetComponent<DragTransform5> ().enabled = true;
		BG_Particle.SetActive (false);
		Click_Sound.GetComponent<ClickSound> ().enabled = true;
		Menu_Pannel.SetActive (false);
	}

	/// <summary>
	/// Base-paint option 0. Paint2 to Paint6 repeat these steps with only the chosen index changed.
	/// The handler shows the choice on the select buttons, stores it in two parallel PlayerPrefs
	/// families, reveals PaintTransform, then slides the panel down. Paint_Pannel hides the panel
	/// 1.5 s later.
	/// </summary>
	public void Paint1()
	{
		Analytics.CustomEvent("PaintShop_Paint1_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		// Static flag on another class. It is set to true by every paint handler and never cleared
		// in this class.
		Unlocked_Items.CheckUnLocked = true;
		// A base-paint choice hides any design layer picked earlier. Choosing a design afterwards
		// shows the layers again.
		Car_Paint_DesignLayers.SetActive (false);
		// One-hot over the six select buttons: index 0 on, indices 1 to 5 off.
		Paint_SelectButton [0].SetActive (true);
		Paint_SelectButton [1].SetActive (false);
		Paint_SelectButton [2].SetActive (false);
		Paint_SelectButton [3].SetActive (false);
		Paint_SelectButton [4].SetActive (false);
		Paint_SelectButton [5].SetActive (false);


		Select[0].SetActive(true);
		Select[1].SetActive(false);
		Select[2].SetActive(false);
		Select[3].SetActive(false);
		Select[4].SetActive(false);
		Select[5].SetActive(false);
	
		// NotSelected is the exact inverse of Select: index 0 off, all others on.
		NotSelected[0].SetActive(false);
		NotSelected[1].SetActive(true);
		NotSelected[2].SetActive(true);
		NotSelected[3].SetActive(true);
		NotSelected[4].SetActive(true);
		NotSelected[5].SetActive(true);
				

		// Shows the reset button for the paint step; nothing here hides it again.
		Paint_Reset_Buttons [0].SetActive (true);
		// Both key families are written one-hot. For Paint1, Paint1 to Paint6 become 1,0,0,0,0,0
		// and F_Paint1 to F_Paint6 match, so the choice is the single key holding 1. Unity flushes
		// PlayerPrefs to disk on quit or on PlayerPrefs.Save, and this class makes no Save call.
		Paint_PlayerPrefs.Paint_Check = true;
		PlayerPrefs.SetInt ("Paint1", 1);
		PlayerPrefs.SetInt ("Paint2", 0);
		PlayerPrefs.SetInt ("Paint3", 0);
		PlayerPrefs.SetInt ("Paint4", 0);
		PlayerPrefs.SetInt ("Paint5", 0);
		PlayerPrefs.SetInt ("Paint6", 0);
		Fueling_Paint_PPF.Paint_Check = true;
		PlayerPrefs.SetInt ("F_Paint1", 1);
		PlayerPrefs.SetInt ("F_Paint2", 0);
		PlayerPrefs.SetInt ("F_Paint3", 0);
		PlayerPrefs.SetInt ("F_Paint4", 0);
		PlayerPrefs.SetInt ("F_Paint5", 0);
		PlayerPrefs.SetInt ("F_Paint6", 0);
		// The car is shown before the panel animation starts, so the new paint is visible while
		// the panel slides away.
		PaintTransform.SetActive (true);
		PaintAnim.GetComponent<Animation> ().Play ("PannelDown");
		// Invoke looks the method up by name string, so renaming Paint_Pannel breaks this call
		// without a compile error. Tapping options twice within 1.5 s queues two callbacks, and
		// both run.
		Invoke ("Paint_Pannel", 1.5f);

	}
	/// <summary>
	/// Same sequence as Paint1 with index 1 chosen. Paint_SelectButton[1], Select[1], Paint2 and
	/// F_Paint2 are the only entries set on, and NotSelected[1] the only one set off.
	/// </summary>
	public void Paint2()
	{
		Analytics.CustomEvent("PaintShop_Paint2_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Unlocked_Items.CheckUnLocked = true;
		Paint_SelectButton [0].SetActive (false);
		Paint_SelectButton [1].SetActive (true);
		Paint_SelectButton [2].SetActive (false);
		Paint_SelectButton [3].SetActive (false);
		Paint_SelectButton [4].SetActive (false);
		Paint_SelectButton [5].SetActive (false);
		Car_Paint_DesignLayers.SetActive (false);
		Select[0].SetActive(false);
		Select[1].SetActive(true);
		Select[2].SetActive(false);
		Select[3].SetActive(false);
		Select[4].SetActive(false);
		Select[5].SetActive(false);

		NotSelected[0].SetActive(true);
		NotSelected[1].SetActive(false);
		NotSelected[2].SetActive(true);
		NotSelected[3].SetActive(true);
		NotSelected[4].SetActive(true);
		NotSelected[5].SetActive(true);



		Paint_Reset_Buttons [0].SetActive (true);
		// One-hot for option 1: Paint1 to Paint6 become 0,1,0,0,0,0, and the F_Paint keys match.
		Paint_PlayerPrefs.Paint_Check = true;
		PlayerPrefs.SetInt ("Paint1", 0);
		PlayerPrefs.SetInt ("Paint2", 1);
		PlayerPrefs.SetInt ("Paint3", 0);
		PlayerPrefs.SetInt ("Paint4", 0);
		PlayerPrefs.SetInt ("Paint5", 0);
		PlayerPrefs.SetInt ("Paint6", 0);
		Fueling_Paint_PPF.Paint_Check = true;
		PlayerPrefs.SetInt ("F_Paint1", 0);
		PlayerPrefs.SetInt ("F_Paint2", 1);
		PlayerPrefs.SetInt ("F_Paint3", 0);
		PlayerPrefs.SetInt ("F_Paint4", 0);
		PlayerPrefs.SetInt ("F_Paint5", 0);
		PlayerPrefs.SetInt ("F_Paint6", 0);
		PaintTransform.SetActive (true);
		PaintAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Paint_Pannel", 1.5f);

	}
	/// <summary>
	/// Same sequence as Paint1 with index 2 chosen. For example, Paint3 and F_Paint3 end at 1, and
	/// the other ten paint keys end at 0.
	/// </summary>
	public void Paint3()
	{
		Analytics.CustomEvent("PaintShop_Paint3_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Unlocked_Items.CheckUnLocked = true;
		Paint_SelectButton [0].SetActive (false);
		Paint_SelectButton [1].SetActive (false);
		Paint_SelectButton [2].SetActive (true);
		Paint_SelectButton [3].SetActive (false);
		Paint_SelectButton [4].SetActive (false);
		Paint_SelectButton [5].SetActive (false);
		Car_Paint_DesignLayers.SetActive (false);
		Select[0].SetActive(false);
		Select[1].SetActive(false);
		Select[2].SetActive(true);
		Select[3].SetActive(false);
		Select[4].SetActive(false);
		Select[5].SetActive(false);

		NotSelected[0].SetActive(true);
		NotSelected[1].SetActive(true);
		NotSelected[2].SetActive(false);
		NotSelected[3].SetActive(true);
		NotSelected[4].SetActive(true);
		NotSelected[5].SetActive(true);



		Paint_Reset_Buttons [0].SetActive (true);
		Paint_PlayerPrefs.Paint_Check = true;
		PlayerPrefs.SetInt ("Paint1", 0);
		PlayerPrefs.SetInt ("Paint2", 0);
		PlayerPrefs.SetInt ("Paint3", 1);
		PlayerPrefs.SetInt ("Paint4", 0);
		PlayerPrefs.SetInt ("Paint5", 0);
		PlayerPrefs.SetInt ("Paint6", 0);
		Fueling_Paint_PPF.Paint_Check = true;
		PlayerPrefs.SetInt ("F_Paint1", 0);
		PlayerPrefs.SetInt ("F_Paint2", 0);
		PlayerPrefs.SetInt ("F_Paint3", 1);
		PlayerPrefs.SetInt ("F_Paint4", 0);
		PlayerPrefs.SetInt ("F_Paint5", 0);
		PlayerPrefs.SetInt ("F_Paint6", 0);
		PaintTransform.SetActive (true);
		PaintAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Paint_Pannel", 1.5f);
	}
	/// <summary>
	/// Same sequence as Paint1 with index 3 chosen. Here the two static check flags are assigned
	/// after the PlayerPrefs writes, which gives the same end state because nothing between them
	/// reads the flags.
	/// </summary>
	public void Paint4()
	{

		Analytics.CustomEvent("PaintShop_Paint4_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Unlocked_Items.CheckUnLocked = true;
		Paint_SelectButton [0].SetActive (false);
		Paint_SelectButton [1].SetActive (false);
		Paint_SelectButton [2].SetActive (false);
		Paint_SelectButton [3].SetActive (true);
		Paint_SelectButton [4].SetActive (false);
		Paint_SelectButton [5].SetActive (false);
		Car_Paint_DesignLayers.SetActive (false);
		Select[0].SetActive(false);
		Select[1].SetActive(false);
		Select[2].SetActive(false);
		Select[3].SetActive(true);
		Select[4].SetActive(false);
		Select[5].SetActive(false);

		NotSelected[0].SetActive(true);
		NotSelected[1].SetActive(true);
		NotSelected[2].SetActive(true);
		NotSelected[3].SetActive(false);
		NotSelected[4].SetActive(true);
		NotSelected[5].SetActive(true);



		Paint_Reset_Buttons [0].SetActive (true);
		// One-hot for option 3: Paint1 to Paint6 become 0,0,0,1,0,0, and the F_Paint keys match.
		PlayerPrefs.SetInt ("Paint1", 0);
		PlayerPrefs.SetInt ("Paint2", 0);
		PlayerPrefs.SetInt ("Paint3", 0);
		PlayerPrefs.SetInt ("Paint4", 1);
		PlayerPrefs.SetInt ("Paint5", 0);
		PlayerPrefs.SetInt ("Paint6", 0);
		PlayerPrefs.SetInt ("F_Paint1", 0);
		PlayerPrefs.SetInt ("F_Paint2", 0);
		PlayerPrefs.SetInt ("F_Paint3", 0);
		PlayerPrefs.SetInt ("F_Paint4", 1);
		PlayerPrefs.SetInt ("F_Paint5", 0);
		PlayerPrefs.SetInt ("F_Paint6", 0);
		Paint_PlayerPrefs.Paint_Check = true;
		Fueling_Paint_PPF.Paint_Check = true;
		PaintTransform.SetActive (true);
		PaintAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Paint_Pannel", 1.5f);
	}
	/// <summary>
	/// Same sequence as Paint1 with index 4 chosen. Select[4] is on, NotSelected[4] is off, and
	/// Paint5 and F_Paint5 hold the only 1 in their families.
	/// </summary>
	public void Paint5()
	{
		Analytics.CustomEvent("PaintShop_Paint5_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Unlocked_Items.CheckUnLocked = true;
		Paint_SelectButton [0].SetActive (false);
		Paint_SelectButton [1].SetActive (false);
		Paint_SelectButton [2].SetActive (false);
		Paint_SelectButton [3].SetActive (false);
		Paint_SelectButton [4].SetActive (true);
		Paint_SelectButton [5].SetActive (false);

		Car_Paint_DesignLayers.SetActive (false);
		Select[0].SetActive(false);
		Select[1].SetActive(false);
		Select[2].SetActive(false);
		Select[3].SetActive(false);
		Select[4].SetActive(true);
		Select[5].SetActive(false);

		NotSelected[0].SetActive(true);
		NotSelected[1].SetActive(true);
		NotSelected[2].SetActive(true);
		NotSelected[3].SetActive(true);
		NotSelected[4].SetActive(false);
		NotSelected[5].SetActive(true);



		Paint_Reset_Buttons [0].SetActive (true);
		Paint_PlayerPrefs.Paint_Check = true;
		PlayerPrefs.SetInt ("Paint1", 0);
		PlayerPrefs.SetInt ("Paint2", 0);
		PlayerPrefs.SetInt ("Paint3", 0);
		PlayerPrefs.SetInt ("Paint4", 0);
		PlayerPrefs.SetInt ("Paint5", 1);
		PlayerPrefs.SetInt ("Paint6", 0);
		Fueling_Paint_PPF.Paint_Check = true;
		PlayerPrefs.SetInt ("F_Paint1", 0);
		PlayerPrefs.SetInt ("F_Paint2", 0);
		PlayerPrefs.SetInt ("F_Paint3", 0);
		PlayerPrefs.SetInt ("F_Paint4", 0);
		PlayerPrefs.SetInt ("F_Paint5", 1);
		PlayerPrefs.SetInt ("F_Paint6", 0);
		PaintTransform.SetActive (true);
		PaintAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Paint_Pannel", 1.5f);
	}
	/// <summary>
	/// Same sequence as Paint1 with index 5, the last option chosen. Paint6 and F_Paint6 hold the
	/// 1.
	/// </summary>
	public void Paint6()
	{
		Analytics.CustomEvent("PaintShop_Paint6_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Unlocked_Items.CheckUnLocked = true;
		Paint_SelectButton [0].SetActive (false);
		Paint_SelectButton [1].SetActive (false);
		Paint_SelectButton [2].SetActive (false);
		Paint_SelectButton [3].SetActive (false);
		Paint_SelectButton [4].SetActive (false);
		Paint_SelectButton [5].SetActive (true);

		Car_Paint_DesignLayers.SetActive (false);
		Select[0].SetActive(false);
		Select[1].SetActive(false);
		Select[2].SetActive(false);
		Select[3].SetActive(false);
		Select[4].SetActive(false);
		Select[5].SetActive(true);

		NotSelected[0].SetActive(true);
		NotSelected[1].SetActive(true);
		NotSelected[2].SetActive(true);
		NotSelected[3].SetActive(true);
		NotSelected[4].SetActive(true);
		NotSelected[5].SetActive(false);



		Paint_Reset_Buttons [0].SetActive (true);
		Paint_PlayerPrefs.Paint_Check = true;
		PlayerPrefs.SetInt ("Paint1", 0);
		PlayerPrefs.SetInt ("Paint2", 0);
		PlayerPrefs.SetInt ("Paint3", 0);
		PlayerPrefs.SetInt ("Paint4", 0);
		PlayerPrefs.SetInt ("Paint5", 0);
		PlayerPrefs.SetInt ("Paint6", 1);
		Fueling_Paint_PPF.Paint_Check = true;
		PlayerPrefs.SetInt ("F_Paint1", 0);
		PlayerPrefs.SetInt ("F_Paint2", 0);
		PlayerPrefs.SetInt ("F_Paint3", 0);
		PlayerPrefs.SetInt ("F_Paint4", 0);
		PlayerPrefs.SetInt ("F_Paint5", 0);
		PlayerPrefs.SetInt ("F_Paint6", 1);
		PaintTransform.SetActive (true);
		PaintAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Paint_Pannel", 1.5f);
	}
	/// <summary>
	/// Runs 1.5 s after a paint choice. It clears the static checkPos and dragging flags on
	/// DragTransform5, then hides the paint panel and Clickable. Unlike the later steps, it opens
	/// no following panel and leaves PaintTransform visible.
	/// </summary>
	void Paint_Pannel()
	{
		DragTransform5.checkPos = false;
		DragTransform5.dragging = false;
		PaintPannel.SetActive (false);
		Clickable.SetActive (false);
	}
	/// <summary>
	/// Reopens the paint step. Objects[0] becomes the only active entry, Clickable and PaintPannel
	/// are shown, and PaintTransform is hidden until the next paint choice shows it again.
	/// </summary>
	public void Paint_Pannel_Button()
	     {
		Objects[0].SetActive(true);
		Objects[1].SetActive(false);
		Objects[2].SetActive(false);
		Objects[3].SetActive(false);
		Objects[4].SetActive(false);
		Objects[5].SetActive(false);
		Clickable.SetActive (true);
		PaintTransform.SetActive (false);
		PaintPannel.SetActive (true);
	}




	/// <summary>
	/// Design option 1. The other five design handlers differ only in which Paint_Design key gets
	/// the 1. Unlike the paint handlers, this one writes no F_ keys, touches no select arrays and
	/// leaves Unlocked_Items alone. After 1.5 s, Paint_Design_Pannel closes this panel and opens
	/// the rims step.
	/// </summary>
	public void Paint_Design1()
	{
		Analytics.CustomEvent("Paint_Design1_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Paint_G.SetActive (true);
		// Static flag on another class, set true by every design handler and never cleared here.
		Car_Paint_Design_PlayerPref.Paint_Designs = true;
		Car_Paint_DesignLayers.SetActive (true);
		Paint_Design_Reset_Buttons.SetActive (true);
		// One-hot over six keys. For Design1 the values are 1,0,0,0,0,0.
		PlayerPrefs.SetInt ("Paint_Design1", 1);
		PlayerPrefs.SetInt ("Paint_Design2", 0);
		PlayerPrefs.SetInt ("Paint_Design3", 0);
		PlayerPrefs.SetInt ("Paint_Design4", 0);
		PlayerPrefs.SetInt ("Paint_Design5", 0);
		PlayerPrefs.SetInt ("Paint_Design6", 0);
		Paint_DesignAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Paint_Design_Pannel", 1.5f);
	}
	/// <summary>
	/// Design option 2: Paint_Design2 gets 1 and the other five design keys get 0. The show calls
	/// come in a different order from Design1, with the same end state.
	/// </summary>
	public void Paint_Design2()
	{
		Analytics.CustomEvent("Paint_Design2_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Car_Paint_Design_PlayerPref.Paint_Designs = true;
		Car_Paint_DesignLayers.SetActive (true);
		Paint_G.SetActive (true);
		Paint_Design_Reset_Buttons.SetActive (true);
		PlayerPrefs.SetInt ("Paint_Design1", 0);
		PlayerPrefs.SetInt ("Paint_Design2", 1);
		PlayerPrefs.SetInt ("Paint_Design3", 0);
		PlayerPrefs.SetInt ("Paint_Design4", 0);
		PlayerPrefs.SetInt ("Paint_Design5", 0);
		PlayerPrefs.SetInt ("Paint_Design6", 0);
		Paint_DesignAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Paint_Design_Pannel", 1.5f);
	}
	/// <summary>
	/// Design option 3: Paint_Design3 holds the only 1. Otherwise it matches Paint_Design2 step for
	/// step.
	/// </summary>
	public void Paint_Design3()
	{
		Analytics.CustomEvent("Paint_Design3_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Car_Paint_Design_PlayerPref.Paint_Designs = true;
		Car_Paint_DesignLayers.SetActive (true);
		Paint_G.SetActive (true);
		Paint_Design_Reset_Buttons.SetActive (true);
		PlayerPrefs.SetInt ("Paint_Design1", 0);
		PlayerPrefs.SetInt ("Paint_Design2", 0);
		PlayerPrefs.SetInt ("Paint_Design3", 1);
		PlayerPrefs.SetInt ("Paint_Design4", 0);
		PlayerPrefs.SetInt ("Paint_Design5", 0);
		PlayerPrefs.SetInt ("Paint_Design6", 0);
		Paint_DesignAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Paint_Design_Pannel", 1.5f);
	}
	/// <summary>
	/// Design option 4: Paint_Design4 holds the only 1 among the six design keys.
	/// </summary>
	public void Paint_Design4()
	{
		Analytics.CustomEvent("Paint_Design4_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}

		Car_Paint_Design_PlayerPref.Paint_Designs = true;
		Car_Paint_DesignLayers.SetActive (true);
		Paint_G.SetActive (true);
		Paint_Design_Reset_Buttons.SetActive (true);
		PlayerPrefs.SetInt ("Paint_Design1", 0);
		PlayerPrefs.SetInt ("Paint_Design2", 0);
		PlayerPrefs.SetInt ("Paint_Design3", 0);
		PlayerPrefs.SetInt ("Paint_Design4", 1);
		PlayerPrefs.SetInt ("Paint_Design5", 0);
		PlayerPrefs.SetInt ("Paint_Design6", 0);
		Paint_DesignAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Paint_Design_Pannel", 1.5f);
	}
	/// <summary>
	/// Design option 5: Paint_Design5 holds the only 1.
	/// </summary>
	public void Paint_Design5()
	{
		Analytics.CustomEvent("Paint_Design5_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Car_Paint_Design_PlayerPref.Paint_Designs = true;
		Car_Paint_DesignLayers.SetActive (true);
		Paint_G.SetActive (true);
		Paint_Design_Reset_Buttons.SetActive (true);
		PlayerPrefs.SetInt ("Paint_Design1", 0);
		PlayerPrefs.SetInt ("Paint_Design2", 0);
		PlayerPrefs.SetInt ("Paint_Design3", 0);
		PlayerPrefs.SetInt ("Paint_Design4", 0);
		PlayerPrefs.SetInt ("Paint_Design5", 1);
		PlayerPrefs.SetInt ("Paint_Design6", 0);
		Paint_DesignAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Paint_Design_Pannel", 1.5f);
	}
	/// <summary>
	/// Design option 6: Paint_Design6 holds the only 1. It then waits 1.5 s for Paint_Design_Pannel
	/// like the others.
	/// </summary>
	public void Paint_Design6()
	{
		Analytics.CustomEvent("Paint_Design6_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Car_Paint_Design_PlayerPref.Paint_Designs = true;
		Car_Paint_DesignLayers.SetActive (true);
		Paint_G.SetActive (true);
		Paint_Design_Reset_Buttons.SetActive (true);
		PlayerPrefs.SetInt ("Paint_Design1", 0);
		PlayerPrefs.SetInt ("Paint_Design2", 0);
		PlayerPrefs.SetInt ("Paint_Design3", 0);
		PlayerPrefs.SetInt ("Paint_Design4", 0);
		PlayerPrefs.SetInt ("Paint_Design5", 0);
		PlayerPrefs.SetInt ("Paint_Design6", 1);
		Paint_DesignAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Paint_Design_Pannel", 1.5f);
	}
	/// <summary>
	/// Runs 1.5 s after a design choice. It opens the rims panel in the same call, with no 0.5 s
	/// gap, switching on Rims_W, and it hides the design panel and Clickable.
	/// </summary>
	void Paint_Design_Pannel()
	{
		RimsPannel.SetActive (true);

		Rims_W.SetActive (true);
		Paint_Design.SetActive (false);
		Clickable.SetActive (false);
	}
	/// <summary>
	/// Reopens the design step. Objects[1] becomes the only active entry. Unlike the rims, stickers
	/// and glass buttons, this one leaves PaintTransform as it is.
	/// </summary>
	public void Paint_Design_Button()
	{
		Objects[0].SetActive(false);
		Objects[1].SetActive(true);
		Objects[2].SetActive(false);
		Objects[3].SetActive(false);
		Objects[4].SetActive(false);
		Objects[5].SetActive(false);
		Clickable.SetActive (true);
		Paint_Design.SetActive (true);
	}
	/// <summary>
	/// Rims option 1. Rims2 to Rims6 differ only in the chosen index. Three key families are
	/// written: F_Rims and Rims one-hot, plus P_Rims_1 set to 1. The analytics, clip, reset button,
	/// flag and Clickable steps come first, and Rims_Pannel1 follows after 1.5 s.
	/// </summary>
	public void Rims1()
	{
		Analytics.CustomEvent("PaintShop_Rims1_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Paint_Reset_Buttons [1].SetActive (true);
		// Static flag on another class, set true by every rims handler and never cleared here.
		RimsPlayerPrefs.Rims_Check = true;
		Clickable.SetActive (true);
		// P_Rims_N is only ever set to 1 and no handler here resets it, so these keys accumulate.
		// After Rims2 and then Rims5, both P_Rims_2 and P_Rims_5 are 1, while the Rims and F_Rims
		// families keep only option 5.
		PlayerPrefs.SetInt ("P_Rims_1", 1);
		PlayerPrefs.SetInt ("F_Rims_1", 1);
		PlayerPrefs.SetInt ("F_Rims_2", 0);
		PlayerPrefs.SetInt ("F_Rims_3", 0);
		PlayerPrefs.SetInt ("F_Rims_4", 0);
		PlayerPrefs.SetInt ("F_Rims_5", 0);
		PlayerPrefs.SetInt ("F_Rims_6", 0);
		PlayerPrefs.SetInt ("Rims1", 1);
		PlayerPrefs.SetInt ("Rims2", 0);
		PlayerPrefs.SetInt ("Rims3", 0);
		PlayerPrefs.SetInt ("Rims4", 0);
		PlayerPrefs.SetInt ("Rims5", 0);
		PlayerPrefs.SetInt ("Rims6", 0);
		RimsAnim.GetComponent<Animation> ().Play ("PannelDown");
		// First half of a two-stage hand-off: Rims_Pannel1 runs after 1.5 s of scaled time, and
		// Rims_Pannel2 follows 0.5 s after that, so the stickers panel appears 2.0 s after the
		// tap.
		Invoke ("Rims_Pannel1", 1.5f);
	}
	/// <summary>
	/// Rims option 2: P_Rims_2 is set, and F_Rims_2 and Rims2 hold the only 1 in their families.
	/// </summary>
	public void Rims2()
	{
		Analytics.CustomEvent("PaintShop_Rims2_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Paint_Reset_Buttons [1].SetActive (true);
		RimsPlayerPrefs.Rims_Check = true;
		Clickable.SetActive (true);
		PlayerPrefs.SetInt ("P_Rims_2", 1);
		PlayerPrefs.SetInt ("F_Rims_1", 0);
		PlayerPrefs.SetInt ("F_Rims_2", 1);
		PlayerPrefs.SetInt ("F_Rims_3", 0);
		PlayerPrefs.SetInt ("F_Rims_4", 0);
		PlayerPrefs.SetInt ("F_Rims_5", 0);
		PlayerPrefs.SetInt ("F_Rims_6", 0);
		PlayerPrefs.SetInt ("Rims1", 0);
		PlayerPrefs.SetInt ("Rims2", 1);
		PlayerPrefs.SetInt ("Rims3", 0);
		PlayerPrefs.SetInt ("Rims4", 0);
		PlayerPrefs.SetInt ("Rims5", 0);
		PlayerPrefs.SetInt ("Rims6", 0);
		RimsAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Rims_Pannel1", 1.5f);
	}
	/// <summary>
	/// Rims option 3: P_Rims_3 is set, and F_Rims and Rims become 0,0,1,0,0,0.
	/// </summary>
	public void Rims3()
	{
		Analytics.CustomEvent("PaintShop_Rims3_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Paint_Reset_Buttons [1].SetActive (true);
		RimsPlayerPrefs.Rims_Check = true;
		Clickable.SetActive (true);
		PlayerPrefs.SetInt ("P_Rims_3", 1);
		PlayerPrefs.SetInt ("F_Rims_1", 0);
		PlayerPrefs.SetInt ("F_Rims_2", 0);
		PlayerPrefs.SetInt ("F_Rims_3", 1);
		PlayerPrefs.SetInt ("F_Rims_4", 0);
		PlayerPrefs.SetInt ("F_Rims_5", 0);
		PlayerPrefs.SetInt ("F_Rims_6", 0);
		PlayerPrefs.SetInt ("Rims1", 0);
		PlayerPrefs.SetInt ("Rims2", 0);
		PlayerPrefs.SetInt ("Rims3", 1);
		PlayerPrefs.SetInt ("Rims4", 0);
		PlayerPrefs.SetInt ("Rims5", 0);
		PlayerPrefs.SetInt ("Rims6", 0);
		RimsAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Rims_Pannel1", 1.5f);
	}
	/// <summary>
	/// Rims option 4: P_Rims_4 is set, and F_Rims_4 and Rims4 hold the 1.
	/// </summary>
	public void Rims4()
	{
		Analytics.CustomEvent("PaintShop_Rims4_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Paint_Reset_Buttons [1].SetActive (true);
		RimsPlayerPrefs.Rims_Check = true;
		Clickable.SetActive (true);
		PlayerPrefs.SetInt ("P_Rims_4", 1);
		PlayerPrefs.SetInt ("F_Rims_1", 0);
		PlayerPrefs.SetInt ("F_Rims_2", 0);
		PlayerPrefs.SetInt ("F_Rims_3", 0);
		PlayerPrefs.SetInt ("F_Rims_4", 1);
		PlayerPrefs.SetInt ("F_Rims_5", 0);
		PlayerPrefs.SetInt ("F_Rims_6", 0);
		PlayerPrefs.SetInt ("Rims1", 0);
		PlayerPrefs.SetInt ("Rims2", 0);
		PlayerPrefs.SetInt ("Rims3", 0);
		PlayerPrefs.SetInt ("Rims4", 1);
		PlayerPrefs.SetInt ("Rims5", 0);
		PlayerPrefs.SetInt ("Rims6", 0);
		RimsAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Rims_Pannel1", 1.5f);
	}
	/// <summary>
	/// Rims option 5: P_Rims_5 is set, and F_Rims and Rims become 0,0,0,0,1,0.
	/// </summary>
	public void Rims5()
	{
		Analytics.CustomEvent("PaintShop_Rims5_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Paint_Reset_Buttons [1].SetActive (true);
		RimsPlayerPrefs.Rims_Check = true;
		Clickable.SetActive (true);
		PlayerPrefs.SetInt ("P_Rims_5", 1);
		PlayerPrefs.SetInt ("F_Rims_1", 0);
		PlayerPrefs.SetInt ("F_Rims_2", 0);
		PlayerPrefs.SetInt ("F_Rims_3", 0);
		PlayerPrefs.SetInt ("F_Rims_4", 0);
		PlayerPrefs.SetInt ("F_Rims_5", 1);
		PlayerPrefs.SetInt ("F_Rims_6", 0);
		PlayerPrefs.SetInt ("Rims1", 0);
		PlayerPrefs.SetInt ("Rims2", 0);
		PlayerPrefs.SetInt ("Rims3", 0);
		PlayerPrefs.SetInt ("Rims4", 0);
		PlayerPrefs.SetInt ("Rims5", 1);
		PlayerPrefs.SetInt ("Rims6", 0);
		RimsAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Rims_Pannel1", 1.5f);
	}
	/// <summary>
	/// Rims option 6: P_Rims_6 is set, and F_Rims_6 and Rims6 hold the 1.
	/// </summary>
	public void Rims6()
	{
		Analytics.CustomEvent("PaintShop_Rims6_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Paint_Reset_Buttons [1].SetActive (true);
		RimsPlayerPrefs.Rims_Check = true;
		Clickable.SetActive (true);
		PlayerPrefs.SetInt ("P_Rims_6", 1);
		PlayerPrefs.SetInt ("F_Rims_1", 0);
		PlayerPrefs.SetInt ("F_Rims_2", 0);
		PlayerPrefs.SetInt ("F_Rims_3", 0);
		PlayerPrefs.SetInt ("F_Rims_4", 0);
		PlayerPrefs.SetInt ("F_Rims_5", 0);
		PlayerPrefs.SetInt ("F_Rims_6", 1);
		PlayerPrefs.SetInt ("Rims1", 0);
		PlayerPrefs.SetInt ("Rims2", 0);
		PlayerPrefs.SetInt ("Rims3", 0);
		PlayerPrefs.SetInt ("Rims4", 0);
		PlayerPrefs.SetInt ("Rims5", 0);
		PlayerPrefs.SetInt ("Rims6", 1);
		RimsAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Rims_Pannel1", 1.5f);
	}
	/// <summary>
	/// Hides the rims panel and Clickable, then schedules Rims_Pannel2. The second Invoke is also
	/// scaled time, so a pause between the two stages delays the next panel.
	/// </summary>
	void Rims_Pannel1()
	{
		RimsPannel.SetActive (false);
		Clickable.SetActive (false);
		Invoke ("Rims_Pannel2", 0.5f);
	}
	/// <summary>
	/// Reopens the rims step. Objects[2] becomes the only active entry, PaintTransform is hidden,
	/// and Clickable and the rims panel are shown.
	/// </summary>
	public void Rims_Pannel_Button()
	{
		Objects[0].SetActive(false);
		Objects[1].SetActive(false);
		Objects[2].SetActive(true);
		Objects[3].SetActive(false);
		Objects[4].SetActive(false);
		Objects[5].SetActive(false);
		PaintTransform.SetActive (false);
		Clickable.SetActive (true);
		RimsPannel.SetActive (true);
	}
	/// <summary>
	/// Finishes the rims step and opens stickers. It plays C3_6Anim on Show_Object, switches on the
	/// rims done indicators, swaps the stickers indicators and shows the stickers panel. Unlike the
	/// stickers and glass callbacks, it does not switch Clickable back on; a stickers choice does
	/// that.
	/// </summary>
	void Rims_Pannel2()
	{
		Show_Object.GetComponent<Animation> ().Play ("C3_6Anim");

		Rims_Grey_P.SetActive (true);
		Rims_Green.SetActive (true);
		Stickers_Grey_P.SetActive (false);

		Stickers_White.SetActive (true);
		StickersPannel.SetActive (true);
	}


	/// <summary>
	/// Stickers option 1. The other five differ only in the chosen index. Stickers and F_Stickers
	/// are written one-hot with matching values, each family paired with its own static check flag.
	/// Stickers_Pannel1 then follows after 1.5 s.
	/// </summary>
	public void Stickers1()
	{
		Analytics.CustomEvent("PaintShop_Stickers1_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Paint_Reset_Buttons [2].SetActive (true);
		StickersPlayerPrefs.Stickers_Check = true;
		Clickable.SetActive (true);
		// For Stickers1, Stickers1 to Stickers6 become 1,0,0,0,0,0, and F_Stickers1 to F_Stickers6
		// below match.
		PlayerPrefs.SetInt ("Stickers1", 1);
		PlayerPrefs.SetInt ("Stickers2", 0);
		PlayerPrefs.SetInt ("Stickers3", 0);
		PlayerPrefs.SetInt ("Stickers4", 0);
		PlayerPrefs.SetInt ("Stickers5", 0);
		PlayerPrefs.SetInt ("Stickers6", 0);
		Fueling_Stickers_PPF.Stickers_Check = true;
		PlayerPrefs.SetInt ("F_Stickers1", 1);
		PlayerPrefs.SetInt ("F_Stickers2", 0);
		PlayerPrefs.SetInt ("F_Stickers3", 0);
		PlayerPrefs.SetInt ("F_Stickers4", 0);
		PlayerPrefs.SetInt ("F_Stickers5", 0);
		PlayerPrefs.SetInt ("F_Stickers6", 0);
		StickersAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Stickers_Pannel1", 1.5f);
	}
	/// <summary>
	/// Stickers option 2: Stickers2 and F_Stickers2 hold the only 1 in their families.
	/// </summary>
	public void Stickers2()
	{
		Analytics.CustomEvent("PaintShop_Stickers2_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Paint_Reset_Buttons [2].SetActive (true);
		StickersPlayerPrefs.Stickers_Check = true;
		Clickable.SetActive (true);
		PlayerPrefs.SetInt ("Stickers1", 0);
		PlayerPrefs.SetInt ("Stickers2", 1);
		PlayerPrefs.SetInt ("Stickers3", 0);
		PlayerPrefs.SetInt ("Stickers4", 0);
		PlayerPrefs.SetInt ("Stickers5", 0);
		PlayerPrefs.SetInt ("Stickers6", 0);
		Fueling_Stickers_PPF.Stickers_Check = true;
		PlayerPrefs.SetInt ("F_Stickers1", 0);
		PlayerPrefs.SetInt ("F_Stickers2", 1);
		PlayerPrefs.SetInt ("F_Stickers3", 0);
		PlayerPrefs.SetInt ("F_Stickers4", 0);
		PlayerPrefs.SetInt ("F_Stickers5", 0);
		PlayerPrefs.SetInt ("F_Stickers6", 0);
		StickersAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Stickers_Pannel1", 1.5f);
	}
	/// <summary>
	/// Stickers option 3: both stickers families become 0,0,1,0,0,0.
	/// </summary>
	public void Stickers3()
	{
		Analytics.CustomEvent("PaintShop_Stickers3_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Paint_Reset_Buttons [2].SetActive (true);
		StickersPlayerPrefs.Stickers_Check = true;
		Clickable.SetActive (true);
		PlayerPrefs.SetInt ("Stickers1", 0);
		PlayerPrefs.SetInt ("Stickers2", 0);
		PlayerPrefs.SetInt ("Stickers3", 1);
		PlayerPrefs.SetInt ("Stickers4", 0);
		PlayerPrefs.SetInt ("Stickers5", 0);
		PlayerPrefs.SetInt ("Stickers6", 0);
		Fueling_Stickers_PPF.Stickers_Check = true;
		PlayerPrefs.SetInt ("F_Stickers1", 0);
		PlayerPrefs.SetInt ("F_Stickers2", 0);
		PlayerPrefs.SetInt ("F_Stickers3", 1);
		PlayerPrefs.SetInt ("F_Stickers4", 0);
		PlayerPrefs.SetInt ("F_Stickers5", 0);
		PlayerPrefs.SetInt ("F_Stickers6", 0);
		StickersAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Stickers_Pannel1", 1.5f);
	}
	/// <summary>
	/// Stickers option 4: Stickers4 and F_Stickers4 hold the 1.
	/// </summary>
	public void Stickers4()
	{
		Analytics.CustomEvent("PaintShop_Stickers4_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Paint_Reset_Buttons [2].SetActive (true);
		StickersPlayerPrefs.Stickers_Check = true;
		Clickable.SetActive (true);
		PlayerPrefs.SetInt ("Stickers1", 0);
		PlayerPrefs.SetInt ("Stickers2", 0);
		PlayerPrefs.SetInt ("Stickers3", 0);
		PlayerPrefs.SetInt ("Stickers4", 1);
		PlayerPrefs.SetInt ("Stickers5", 0);
		PlayerPrefs.SetInt ("Stickers6", 0);
		Fueling_Stickers_PPF.Stickers_Check = true;
		PlayerPrefs.SetInt ("F_Stickers1", 0);
		PlayerPrefs.SetInt ("F_Stickers2", 0);
		PlayerPrefs.SetInt ("F_Stickers3", 0);
		PlayerPrefs.SetInt ("F_Stickers4", 1);
		PlayerPrefs.SetInt ("F_Stickers5", 0);
		PlayerPrefs.SetInt ("F_Stickers6", 0);
		StickersAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Stickers_Pannel1", 1.5f);
	}
	/// <summary>
	/// Stickers option 5: both families become 0,0,0,0,1,0.
	/// </summary>
	public void Stickers5()
	{
		Analytics.CustomEvent("PaintShop_Stickers5_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Paint_Reset_Buttons [2].SetActive (true);
		StickersPlayerPrefs.Stickers_Check = true;
		Clickable.SetActive (true);
		PlayerPrefs.SetInt ("Stickers1", 0);
		PlayerPrefs.SetInt ("Stickers2", 0);
		PlayerPrefs.SetInt ("Stickers3", 0);
		PlayerPrefs.SetInt ("Stickers4", 0);
		PlayerPrefs.SetInt ("Stickers5", 1);
		PlayerPrefs.SetInt ("Stickers6", 0);
		Fueling_Stickers_PPF.Stickers_Check = true;
		PlayerPrefs.SetInt ("F_Stickers1", 0);
		PlayerPrefs.SetInt ("F_Stickers2", 0);
		PlayerPrefs.SetInt ("F_Stickers3", 0);
		PlayerPrefs.SetInt ("F_Stickers4", 0);
		PlayerPrefs.SetInt ("F_Stickers5", 1);
		PlayerPrefs.SetInt ("F_Stickers6", 0);
		StickersAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Stickers_Pannel1", 1.5f);
	}
	/// <summary>
	/// Stickers option 6: Stickers6 and F_Stickers6 hold the 1.
	/// </summary>
	public void Stickers6()
	{
		Analytics.CustomEvent("PaintShop_Stickers6_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Paint_Reset_Buttons [2].SetActive (true);
		StickersPlayerPrefs.Stickers_Check = true;
		Clickable.SetActive (true);
		PlayerPrefs.SetInt ("Stickers1", 0);
		PlayerPrefs.SetInt ("Stickers2", 0);
		PlayerPrefs.SetInt ("Stickers3", 0);
		PlayerPrefs.SetInt ("Stickers4", 0);
		PlayerPrefs.SetInt ("Stickers5", 0);
		PlayerPrefs.SetInt ("Stickers6", 1);
		Fueling_Stickers_PPF.Stickers_Check = true;
		PlayerPrefs.SetInt ("F_Stickers1", 0);
		PlayerPrefs.SetInt ("F_Stickers2", 0);
		PlayerPrefs.SetInt ("F_Stickers3", 0);
		PlayerPrefs.SetInt ("F_Stickers4", 0);
		PlayerPrefs.SetInt ("F_Stickers5", 0);
		PlayerPrefs.SetInt ("F_Stickers6", 1);
		StickersAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Stickers_Pannel1", 1.5f);
	}
	/// <summary>
	/// First stage after a stickers choice: it hides the panel and Clickable, and Stickers_Pannel2
	/// runs 0.5 s later.
	/// </summary>
	void Stickers_Pannel1()
	{
		StickersPannel.SetActive (false);
		Clickable.SetActive (false);
		Invoke ("Stickers_Pannel2", 0.5f);
	}
	/// <summary>
	/// Reopens the stickers step. Objects[3] becomes the only active entry, PaintTransform is
	/// hidden, and Clickable and the stickers panel are shown.
	/// </summary>
	public void Stickers_Pannel_Button()
	{
		Objects[0].SetActive(false);
		Objects[1].SetActive(false);
		Objects[2].SetActive(false);
		Objects[3].SetActive(true);
		Objects[4].SetActive(false);
		Objects[5].SetActive(false);
		PaintTransform.SetActive (false);
		Clickable.SetActive (true);
		StickersPannel.SetActive (true);
	}
	/// <summary>
	/// Second stage: it switches Clickable back on, marks stickers done, swaps the glass indicators
	/// and opens the glass panel.
	/// </summary>
	void Stickers_Pannel2()
	{
		Clickable.SetActive (true);

		Stickers_Grey_Pf.SetActive (true);
		Stickers_Green.SetActive (true);
		Glass_White.SetActive (true);
		Glass_Grey_Pf.SetActive (false);

		GlassPannel.SetActive (true);
	}




	/// <summary>
	/// Glass option 1. Glass2 to Glass6 differ only in the chosen index. Glass and F_Glass are
	/// written one-hot, each raising its own static flag. After 1.5 s, Glass_Pannel1 hides the
	/// panel, and 0.5 s later Glass_Pannel2 opens spoilers.
	/// </summary>
	public void Glass1()
	{
		Analytics.CustomEvent("PaintShop_Glass1_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Paint_Reset_Buttons [3].SetActive (true);
		GlassPlayerprefs.Glass_Check = true;
		Clickable.SetActive (true);
		// For Glass1, Glass1 to Glass6 become 1,0,0,0,0,0, and the F_Glass keys below match.
		PlayerPrefs.SetInt ("Glass1", 1);
		PlayerPrefs.SetInt ("Glass2", 0);
		PlayerPrefs.SetInt ("Glass3", 0);
		PlayerPrefs.SetInt ("Glass4", 0);
		PlayerPrefs.SetInt ("Glass5", 0);
		PlayerPrefs.SetInt ("Glass6", 0);
		Fueling_Glass_PPF.Glass_Check = true;
		PlayerPrefs.SetInt ("F_Glass1", 1);
		PlayerPrefs.SetInt ("F_Glass2", 0);
		PlayerPrefs.SetInt ("F_Glass3", 0);
		PlayerPrefs.SetInt ("F_Glass4", 0);
		PlayerPrefs.SetInt ("F_Glass5", 0);
		PlayerPrefs.SetInt ("F_Glass6", 0);
		GlassAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Glass_Pannel1", 1.5f);
	}
	/// <summary>
	/// Glass option 2: Glass2 and F_Glass2 hold the only 1 in their families.
	/// </summary>
	public void Glass2()
	{
		Analytics.CustomEvent("PaintShop_Glass2_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Paint_Reset_Buttons [3].SetActive (true);
		GlassPlayerprefs.Glass_Check = true;
		Clickable.SetActive (true);
		PlayerPrefs.SetInt ("Glass1", 0);
		PlayerPrefs.SetInt ("Glass2", 1);
		PlayerPrefs.SetInt ("Glass3", 0);
		PlayerPrefs.SetInt ("Glass4", 0);
		PlayerPrefs.SetInt ("Glass5", 0);
		PlayerPrefs.SetInt ("Glass6", 0);
		Fueling_Glass_PPF.Glass_Check = true;
		PlayerPrefs.SetInt ("F_Glass1", 0);
		PlayerPrefs.SetInt ("F_Glass2", 1);
		PlayerPrefs.SetInt ("F_Glass3", 0);
		PlayerPrefs.SetInt ("F_Glass4", 0);
		PlayerPrefs.SetInt ("F_Glass5", 0);
		PlayerPrefs.SetInt ("F_Glass6", 0);
		GlassAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Glass_Pannel1", 1.5f);
	}
	/// <summary>
	/// Glass option 3: both glass families become 0,0,1,0,0,0.
	/// </summary>
	public void Glass3()
	{
		Analytics.CustomEvent("PaintShop_Glass3_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Paint_Reset_Buttons [3].SetActive (true);
		GlassPlayerprefs.Glass_Check = true;
		Clickable.SetActive (true);
		PlayerPrefs.SetInt ("Glass1", 0);
		PlayerPrefs.SetInt ("Glass2", 0);
		PlayerPrefs.SetInt ("Glass3", 1);
		PlayerPrefs.SetInt ("Glass4", 0);
		PlayerPrefs.SetInt ("Glass5", 0);
		PlayerPrefs.SetInt ("Glass6", 0);
		Fueling_Glass_PPF.Glass_Check = true;
		PlayerPrefs.SetInt ("F_Glass1", 0);
		PlayerPrefs.SetInt ("F_Glass2", 0);
		PlayerPrefs.SetInt ("F_Glass3", 1);
		PlayerPrefs.SetInt ("F_Glass4", 0);
		PlayerPrefs.SetInt ("F_Glass5", 0);
		PlayerPrefs.SetInt ("F_Glass6", 0);
		GlassAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Glass_Pannel1", 1.5f);
	}
	/// <summary>
	/// Glass option 4: Glass4 and F_Glass4 hold the 1.
	/// </summary>
	public void Glass4()
	{
		Analytics.CustomEvent("PaintShop_Glass4_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Paint_Reset_Buttons [3].SetActive (true);
		GlassPlayerprefs.Glass_Check = true;
		Clickable.SetActive (true);
		PlayerPrefs.SetInt ("Glass1", 0);
		PlayerPrefs.SetInt ("Glass2", 0);
		PlayerPrefs.SetInt ("Glass3", 0);
		PlayerPrefs.SetInt ("Glass4", 1);
		PlayerPrefs.SetInt ("Glass5", 0);
		PlayerPrefs.SetInt ("Glass6", 0);
		Fueling_Glass_PPF.Glass_Check = true;
		PlayerPrefs.SetInt ("F_Glass1", 0);
		PlayerPrefs.SetInt ("F_Glass2", 0);
		PlayerPrefs.SetInt ("F_Glass3", 0);
		PlayerPrefs.SetInt ("F_Glass4", 1);
		PlayerPrefs.SetInt ("F_Glass5", 0);
		PlayerPrefs.SetInt ("F_Glass6", 0);
		GlassAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Glass_Pannel1", 1.5f);
	}
	/// <summary>
	/// Glass option 5: both families become 0,0,0,0,1,0.
	/// </summary>
	public void Glass5()
	{
		Analytics.CustomEvent("PaintShop_Glass5_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Paint_Reset_Buttons [3].SetActive (true);
		GlassPlayerprefs.Glass_Check = true;
		Clickable.SetActive (true);
		PlayerPrefs.SetInt ("Glass1", 0);
		PlayerPrefs.SetInt ("Glass2", 0);
		PlayerPrefs.SetInt ("Glass3", 0);
		PlayerPrefs.SetInt ("Glass4", 0);
		PlayerPrefs.SetInt ("Glass5", 1);
		PlayerPrefs.SetInt ("Glass6", 0);
		Fueling_Glass_PPF.Glass_Check = true;
		PlayerPrefs.SetInt ("F_Glass1", 0);
		PlayerPrefs.SetInt ("F_Glass2", 0);
		PlayerPrefs.SetInt ("F_Glass3", 0);
		PlayerPrefs.SetInt ("F_Glass4", 0);
		PlayerPrefs.SetInt ("F_Glass5", 1);
		PlayerPrefs.SetInt ("F_Glass6", 0);
		GlassAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Glass_Pannel1", 1.5f);
	}
	/// <summary>
	/// Glass option 6: Glass6 and F_Glass6 hold the 1.
	/// </summary>
	public void Glass6()
	{
		Analytics.CustomEvent("PaintShop_Glass6_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		Paint_Reset_Buttons [3].SetActive (true);
		GlassPlayerprefs.Glass_Check = true;
		Clickable.SetActive (true);
		PlayerPrefs.SetInt ("Glass1", 0);
		PlayerPrefs.SetInt ("Glass2", 0);
		PlayerPrefs.SetInt ("Glass3", 0);
		PlayerPrefs.SetInt ("Glass4", 0);
		PlayerPrefs.SetInt ("Glass5", 0);
		PlayerPrefs.SetInt ("Glass6", 1);
		Fueling_Glass_PPF.Glass_Check = true;
		PlayerPrefs.SetInt ("F_Glass1", 0);
		PlayerPrefs.SetInt ("F_Glass2", 0);
		PlayerPrefs.SetInt ("F_Glass3", 0);
		PlayerPrefs.SetInt ("F_Glass4", 0);
		PlayerPrefs.SetInt ("F_Glass5", 0);
		PlayerPrefs.SetInt ("F_Glass6", 1);
		GlassAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Glass_Pannel1", 1.5f);
	}
	/// <summary>
	/// First stage after a glass choice: it hides the glass panel and Clickable, then schedules
	/// Glass_Pannel2 after 0.5 s.
	/// </summary>
	void Glass_Pannel1()
	{
		GlassPannel.SetActive (false);
		Clickable.SetActive (false);
		Invoke ("Glass_Pannel2", 0.5f);
	}
	/// <summary>
	/// Reopens the glass step. Objects[4] becomes the only active entry, PaintTransform is hidden,
	/// and Clickable and the glass panel are shown.
	/// </summary>
	public void Glass_Pannel_Button()
	{
		Objects[0].SetActive(false);
		Objects[1].SetActive(false);
		Objects[2].SetActive(false);
		Objects[3].SetActive(false);
		Objects[4].SetActive(true);
		Objects[5].SetActive(false);
		PaintTransform.SetActive (false);
		Clickable.SetActive (true);
		GlassPannel.SetActive (true);
	}
	/// <summary>
	/// Second stage: it switches Clickable back on, opens the spoiler panel with its indicators
	/// swapped, and marks glass done.
	/// </summary>
	void Glass_Pannel2()
	{
		Clickable.SetActive (true);

		SpoilerPannel.SetActive (true);
		Spoiler_Grey_P.SetActive (false);
		Spoiler_White.SetActive (true);

		Glass_Grey_Pf.SetActive (true);
		Glass_Green.SetActive (true);
	}






	/// <summary>
	/// Spoiler option 1. The other five differ only in the chosen index. The analytics names use
	/// Spoilers while the keys use Spoiler, and both are matched by exact string. Spoiler and
	/// F_Spoiler are written one-hot, and Spoiler_Pannel1 follows after 1.5 s.
	/// </summary>
	public void Spoiler1()
	{
		Analytics.CustomEvent("PaintShop_Spoilers1_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		SpoilersPlayerprefs.Spoiler_Check = true;
		Paint_Reset_Buttons [4].SetActive (true);
		Clickable.SetActive (true);
		// For Spoiler1, Spoiler1 to Spoiler6 become 1,0,0,0,0,0, and the F_Spoiler keys below
		// match.
		PlayerPrefs.SetInt ("Spoiler1", 1);
		PlayerPrefs.SetInt ("Spoiler2", 0);
		PlayerPrefs.SetInt ("Spoiler3", 0);
		PlayerPrefs.SetInt ("Spoiler4", 0);
		PlayerPrefs.SetInt ("Spoiler5", 0);
		PlayerPrefs.SetInt ("Spoiler6", 0);
		Fueling_Spoiler_PPF.Spoiler_Check = true;
		PlayerPrefs.SetInt ("F_Spoiler1", 1);
		PlayerPrefs.SetInt ("F_Spoiler2", 0);
		PlayerPrefs.SetInt ("F_Spoiler3", 0);
		PlayerPrefs.SetInt ("F_Spoiler4", 0);
		PlayerPrefs.SetInt ("F_Spoiler5", 0);
		PlayerPrefs.SetInt ("F_Spoiler6", 0);
		SpoilerAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Spoiler_Pannel1", 1.5f);
	}
	/// <summary>
	/// Spoiler option 2: Spoiler2 and F_Spoiler2 hold the only 1. Clickable is shown before the
	/// reset button here, with the same end state.
	/// </summary>
	public void Spoiler2()
	{
		Analytics.CustomEvent("PaintShop_Spoilers2_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		SpoilersPlayerprefs.Spoiler_Check = true;
		Clickable.SetActive (true);
		Paint_Reset_Buttons [4].SetActive (true);
		PlayerPrefs.SetInt ("Spoiler1", 0);
		PlayerPrefs.SetInt ("Spoiler2", 1);
		PlayerPrefs.SetInt ("Spoiler3", 0);
		PlayerPrefs.SetInt ("Spoiler4", 0);
		PlayerPrefs.SetInt ("Spoiler5", 0);
		PlayerPrefs.SetInt ("Spoiler6", 0);
		Fueling_Spoiler_PPF.Spoiler_Check = true;
		PlayerPrefs.SetInt ("F_Spoiler1", 0);
		PlayerPrefs.SetInt ("F_Spoiler2", 1);
		PlayerPrefs.SetInt ("F_Spoiler3", 0);
		PlayerPrefs.SetInt ("F_Spoiler4", 0);
		PlayerPrefs.SetInt ("F_Spoiler5", 0);
		PlayerPrefs.SetInt ("F_Spoiler6", 0);
		SpoilerAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Spoiler_Pannel1", 1.5f);
	}
	/// <summary>
	/// Spoiler option 3: both spoiler families become 0,0,1,0,0,0.
	/// </summary>
	public void Spoiler3()
	{
		Analytics.CustomEvent("PaintShop_Spoilers3_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		SpoilersPlayerprefs.Spoiler_Check = true;
		Paint_Reset_Buttons [4].SetActive (true);
		Clickable.SetActive (true);
		PlayerPrefs.SetInt ("Spoiler1", 0);
		PlayerPrefs.SetInt ("Spoiler2", 0);
		PlayerPrefs.SetInt ("Spoiler3", 1);
		PlayerPrefs.SetInt ("Spoiler4", 0);
		PlayerPrefs.SetInt ("Spoiler5", 0);
		PlayerPrefs.SetInt ("Spoiler6", 0);
		Fueling_Spoiler_PPF.Spoiler_Check = true;
		PlayerPrefs.SetInt ("F_Spoiler1", 0);
		PlayerPrefs.SetInt ("F_Spoiler2", 0);
		PlayerPrefs.SetInt ("F_Spoiler3", 1);
		PlayerPrefs.SetInt ("F_Spoiler4", 0);
		PlayerPrefs.SetInt ("F_Spoiler5", 0);
		PlayerPrefs.SetInt ("F_Spoiler6", 0);
		SpoilerAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Spoiler_Pannel1", 1.5f);
	}
	/// <summary>
	/// Spoiler option 4: Spoiler4 and F_Spoiler4 hold the 1.
	/// </summary>
	public void Spoiler4()
	{
		Analytics.CustomEvent("PaintShop_Spoilers4_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		SpoilersPlayerprefs.Spoiler_Check = true;
		Paint_Reset_Buttons [4].SetActive (true);
		Clickable.SetActive (true);
		PlayerPrefs.SetInt ("Spoiler1", 0);
		PlayerPrefs.SetInt ("Spoiler2", 0);
		PlayerPrefs.SetInt ("Spoiler3", 0);
		PlayerPrefs.SetInt ("Spoiler4", 1);
		PlayerPrefs.SetInt ("Spoiler5", 0);
		PlayerPrefs.SetInt ("Spoiler6", 0);
		Fueling_Spoiler_PPF.Spoiler_Check = true;
		PlayerPrefs.SetInt ("F_Spoiler1", 0);
		PlayerPrefs.SetInt ("F_Spoiler2", 0);
		PlayerPrefs.SetInt ("F_Spoiler3", 0);
		PlayerPrefs.SetInt ("F_Spoiler4", 1);
		PlayerPrefs.SetInt ("F_Spoiler5", 0);
		PlayerPrefs.SetInt ("F_Spoiler6", 0);
		SpoilerAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Spoiler_Pannel1", 1.5f);
	}
	/// <summary>
	/// Spoiler option 5: both families become 0,0,0,0,1,0.
	/// </summary>
	public void Spoiler5()
	{
		Analytics.CustomEvent("PaintShop_Spoilers5_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		SpoilersPlayerprefs.Spoiler_Check = true;
		Paint_Reset_Buttons [4].SetActive (true);
		Clickable.SetActive (true);
		PlayerPrefs.SetInt ("Spoiler1", 0);
		PlayerPrefs.SetInt ("Spoiler2", 0);
		PlayerPrefs.SetInt ("Spoiler3", 0);
		PlayerPrefs.SetInt ("Spoiler4", 0);
		PlayerPrefs.SetInt ("Spoiler5", 1);
		PlayerPrefs.SetInt ("Spoiler6", 0);
		Fueling_Spoiler_PPF.Spoiler_Check = true;
		PlayerPrefs.SetInt ("F_Spoiler1", 0);
		PlayerPrefs.SetInt ("F_Spoiler2", 0);
		PlayerPrefs.SetInt ("F_Spoiler3", 0);
		PlayerPrefs.SetInt ("F_Spoiler4", 0);
		PlayerPrefs.SetInt ("F_Spoiler5", 1);
		PlayerPrefs.SetInt ("F_Spoiler6", 0);
		SpoilerAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Spoiler_Pannel1", 1.5f);
	}
	/// <summary>
	/// Spoiler option 6: Spoiler6 and F_Spoiler6 hold the 1.
	/// </summary>
	public void Spoiler6()
	{
		Analytics.CustomEvent("PaintShop_Spoilers6_Select", new Dictionary<string, object>
		{
		});
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		SpoilersPlayerprefs.Spoiler_Check = true;
		Paint_Reset_Buttons [4].SetActive (true);
		Clickable.SetActive (true);
		PlayerPrefs.SetInt ("Spoiler1", 0);
		PlayerPrefs.SetInt ("Spoiler2", 0);
		PlayerPrefs.SetInt ("Spoiler3", 0);
		PlayerPrefs.SetInt ("Spoiler4", 0);
		PlayerPrefs.SetInt ("Spoiler5", 0);
		PlayerPrefs.SetInt ("Spoiler6", 1);
		Fueling_Spoiler_PPF.Spoiler_Check = true;
		PlayerPrefs.SetInt ("F_Spoiler1", 0);
		PlayerPrefs.SetInt ("F_Spoiler2", 0);
		PlayerPrefs.SetInt ("F_Spoiler3", 0);
		PlayerPrefs.SetInt ("F_Spoiler4", 0);
		PlayerPrefs.SetInt ("F_Spoiler5", 0);
		PlayerPrefs.SetInt ("F_Spoiler6", 1);
		SpoilerAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Spoiler_Pannel1", 1.5f);
	}
	/// <summary>
	/// First stage after a spoiler choice. Besides the panel and Clickable, it also hides
	/// PaintTransform, and Spoiler_Pannel2 follows after 0.5 s.
	/// </summary>
	void Spoiler_Pannel1()
	{
		SpoilerPannel.SetActive (false);
		Clickable.SetActive (false);
		PaintTransform.SetActive (false);
		Invoke ("Spoiler_Pannel2", 0.5f);
	}
	/// <summary>
	/// Reopens the spoiler step. Objects[5] becomes the only active entry. Like
	/// Paint_Design_Button, it leaves PaintTransform as it is.
	/// </summary>
	public void Spoiler_Pannel_Button()
	{
		Objects[0].SetActive(false);
		Objects[1].SetActive(false);
		Objects[2].SetActive(false);
		Objects[3].SetActive(false);
		Objects[4].SetActive(false);
		Objects[5].SetActive(true);
		Clickable.SetActive (true);
		SpoilerPannel.SetActive (true);

	}
	/// <summary>
	/// Last link of the chain: it marks the spoiler step done and raises the agreement popup
	/// instead of another option panel. Clickable is left off.
	/// </summary>
	void Spoiler_Pannel2()
	{
		Spoiler_Grey_Pf.SetActive (false);
		Spoiler_Green.SetActive (true);
		Agree_Pannel.SetActive (true);
	}




	/// <summary>
	/// Confirms the finished car. It starts PopupClose and hides Agree_Pannel in the same call,
	/// then shows Stars and both character groups and hides the main button, score and
	/// Show_Objects. No PlayerPrefs are written here.
	/// </summary>
	public void Yes_Button()
	{
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Agree_Pannel_Anim.GetComponent<Animation> ().Play ("PopupClose");
		Agree_Pannel.SetActive (false);
		Stars.SetActive (true);
		Characters.SetActive (true);
		Show_Objects.SetActive (false);
		End_Characters.SetActive (true);
		MainButton.SetActive (false);
		Score.SetActive (false);
	}

	/// <summary>
	/// Declines the popup without undoing any choice or stored key. It starts PopupClose and leaves
	/// the popup visible for 0.6 s before Agree_1 hides it.
	/// </summary>
	public void Dis_Agree_Button()
	{
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Agree_Pannel_Anim.GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("Agree_1", 0.6f);
	}
	/// <summary>
	/// Delayed half of Dis_Agree_Button. It runs on scaled time, so a pause inside the 0.6 s keeps
	/// the popup up until play resumes.
	/// </summary>
	void Agree_1()
	{
		Agree_Pannel.SetActive (false);
	}

}
