/*
 * Drives the pause menu and the tool-selection panels of a repair screen. Pausing comes from
 * Escape (only while the static Back_Key_Functionality flag is true) or from MenuButton. It sets
 * Time.timeScale to 0, turns off the Canvas AudioListener and disables seven tool components.
 * Resuming reverses each of these steps. Each of the five tool groups (spray, wrench, weld,
 * hammer, brush) has six public selectors. A selector writes a one-hot set of six PlayerPrefs
 * keys, raises a static flag on another class, shows the tool and its arrow, and plays
 * "PannelDown". After 1.5 scaled seconds, a delayed method hides that panel and Clickable, and a
 * matching button method brings the panel back.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public class Car_3Tasks : MonoBehaviour {

	/// <summary>
	/// Static, so it is shared by every instance and can be set from other scripts. While it is
	/// false, Update ignores Escape entirely, and it starts false.
	/// </summary>
	public static bool Back_Key_Functionality = false;
	/// <summary>
	/// Canvas must carry an AudioListener, which pause turns off. BG_Particle is shown on pause and
	/// hidden on resume.
	/// </summary>
	public GameObject Canvas, BG_Particle;
	/// <summary>
	/// Click plays on pause and resume. PannelOut plays whenever any tool variant is selected.
	/// </summary>
	public AudioClip Click, PannelOut;
	/// <summary>
	/// Shown when a tool panel is brought back and hidden when a delayed panel-hide runs. Its state
	/// therefore follows whichever tool panel was touched last.
	/// </summary>
	public GameObject Clickable;
	/// <summary>
	/// Its fillAmount is reset to 1 each time a spray variant is chosen; nothing in this class
	/// lowers it.
	/// </summary>
	public Image SprayBarMove;
	/// <summary>
	/// SprayTransform must hold a SprayTransform component for pause and resume to reach it. Arrow1
	/// is hidden by the selectors of every later group.
	/// </summary>
	public GameObject SprayLevel, SprayTransform, Arrow1, SprayPannel, SprayAnim;
	/// <summary>
	/// WrenchArrow1 is hidden by the weld, hammer and brush selectors.
	/// </summary>
	public GameObject WrenchTransform, WrenchArrow1, WrenchPannel, WrenchAnim;
	/// <summary>
	/// WeldArrow1 is hidden by the hammer and brush selectors.
	/// </summary>
	public GameObject WeldTransform, WeldArrow1, WeldPannel, WeldAnim;
	/// <summary>
	/// HammerTransform must hold a DragTransform component, which pause toggles. HammerArrow1 is
	/// hidden only by the brush selectors.
	/// </summary>
	public GameObject HammerTransform, HammerArrow1, HammerPannel, HammerAnim;
	/// <summary>
	/// BrushArrow1 is shown by the brush selectors and never hidden by this class.
	/// </summary>
	public GameObject BrushTransform, BrushArrow1, BrushPannel, BrushAnim;
	/// <summary>
	/// Menu_Pannel is the pause menu. Click_Sound must hold a ClickSound component and Raigmar a
	/// RustTransform component, and both are disabled while paused.
	/// </summary>
	public GameObject Menu_Pannel,Click_Sound,Raigmar;
	/// <summary>
	/// Escape toggle state: 0 means the next Escape pauses, and 1 means it resumes. Both button
	/// handlers reset it to 0.
	/// </summary>
	int count=0;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
		// Escape is ignored whenever this flag is false, leaving the paused or running state as it
		// is.
		if (Back_Key_Functionality) {
			// GetKeyDown is true only on the frame the key goes down, so holding Escape toggles
			// once. Update keeps running at timeScale 0, which is what lets Escape resume.
			if (Input.GetKeyDown (KeyCode.Escape)) {
				// Pause branch. Example: with count at 0 this branch runs and leaves count at 1.
				// The next press takes the resume branch, which sets it back to 0.
				if (count == 0) {
					// The parameter dictionary is empty, so only the event name is reported.
					Analytics.CustomEvent("ChassisRepair_BackKey_Pause", new Dictionary<string, object>
					{
					});

					// Turning off the listener silences everything heard through it, instead of
					// muting each source one by one.
					Canvas.GetComponent<AudioListener> ().enabled = false;
					// Scaled time stops at 0, so any pending Invoke from a tool selector waits
					// until timeScale returns to 1.
					Time.timeScale = 0;
					// GetInt returns 0 for a missing key, so the click plays by default. It is
					// skipped only when "B" holds exactly 1.
					if (PlayerPrefs.GetInt ("B") != 1) {
						AudioSource.PlayClipAtPoint (Click, transform.position);
					}
					// The menu and the background particles appear together; resume hides both.
					Menu_Pannel.SetActive (true);
					BG_Particle.SetActive (true);
					// Disabling these components stops their Update calls, so tool input is not
					// handled while paused. Each GetComponent must find its component, or the
					// access throws and the remaining steps, including count++, never run.
					SprayTransform.GetComponent<SprayTransform> ().enabled = false;
					WrenchTransform.GetComponent<WrenchTransform> ().enabled = false;
					WeldTransform.GetComponent<WeldTransform> ().enabled = false;
					Raigmar.GetComponent<RustTransform>().enabled=false;
					HammerTransform.GetComponent<DragTransform> ().enabled = false;
					BrushTransform.GetComponent<BrushTransform> ().enabled = false;
					Click_Sound.GetComponent<ClickSound> ().enabled = false;
					// Advanced last, so the toggle only flips after every pause step has
					// succeeded.
					count++;
				} else if (count == 1) {
					// Resume branch, reached on the Escape press after an Escape pause. It undoes
					// the pause steps one for one.
					Analytics.CustomEvent("ChassisRepair_BackKey_Resume", new Dictionary<string, object>
					{
					});
					
					// Restoring timeScale to 1 lets any queued Invoke timers count down again.
					Time.timeScale = 1;
					Canvas.GetComponent<AudioListener> ().enabled = true;
					if (PlayerPrefs.GetInt ("B") != 1) {
						AudioSource.PlayClipAtPoint (Click, transform.position);
					}
					// The menu is switched on here and off again further down, so it ends the
					// frame hidden.
					Menu_Pannel.SetActive (true);
					BG_Particle.SetActive (false);
					// These are the same seven components the pause branch disabled. The pause and
					// resume lists, here and in the two button handlers, have to be kept matching
					// when a tool is added.
					SprayTransform.GetComponent<SprayTransform> ().enabled = true;
					WrenchTransform.GetComponent<WrenchTransform> ().enabled = true;
					WeldTransform.GetComponent<WeldTransform> ().enabled = true;
					Raigmar.GetComponent<RustTransform>().enabled=true;
					HammerTransform.GetComponent<DragTransform> ().enabled = true;
					BrushTransform.GetComponent<BrushTransform> ().enabled = true;
					Click_Sound.GetComponent<ClickSound> ().enabled = true;
					Menu_Pannel.SetActive (false);
					// Reset rather than decremented, which keeps count within 0..1.
					count = 0;
				}
			}
		}
	}
	//Car Repair
	public void MenuButton(){

		// Pause handler for the on-screen menu button. It does the same steps as the Escape pause
		// branch.
		Analytics.CustomEvent("ChassisRepair_Pause", new Dictionary<string, object>
		{
		});

		// Set to 0, not 1, so after this pause the next Escape runs the pause branch again rather
		// than resuming. Resuming from here goes through ResumeButton.
		count = 0;
		Time.timeScale = 0;
		Canvas.GetComponent<AudioListener> ().enabled = false;
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Menu_Pannel.SetActive (true);
		BG_Particle.SetActive (true);
		// These are the same seven components as on the Escape path. A missing one stops the
		// handler at that point, leaving later components still enabled.
		SprayTransform.GetComponent<SprayTransform> ().enabled = false;
		WrenchTransform.GetComponent<WrenchTransform> ().enabled = false;
		WeldTransform.GetComponent<WeldTransform> ().enabled = false;
		Raigmar.GetComponent<RustTransform>().enabled=false;
		HammerTransform.GetComponent<DragTransform> ().enabled = false;
		BrushTransform.GetComponent<BrushTransform> ().enabled = false;
		Click_Sound.GetComponent<ClickSound> ().enabled = false;
	}
	public void ResumeButton(){

		// Resume handler for the menu button. It restores the running state whether the pause came
		// from Escape or from MenuButton.
		Analytics.CustomEvent("ChassisRepair_Resume", new Dictionary<string, object>
		{
		});

		// Reset so that the next Escape starts by pausing, which matches the running state
		// restored here.
		count = 0;
		Canvas.GetComponent<AudioListener> ().enabled = true;
		Time.timeScale = 1;
		BG_Particle.SetActive (false);
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		SprayTransform.GetComponent<SprayTransform> ().enabled = true;
		WrenchTransform.GetComponent<WrenchTransform> ().enabled = true;
		WeldTransform.GetComponent<WeldTransform> ().enabled = true;
		Raigmar.GetComponent<RustTransform>().enabled=true;
		HammerTransform.GetComponent<DragTransform> ().enabled = true;
		BrushTransform.GetComponent<BrushTransform> ().enabled = true;
		Click_Sound.GetComponent<ClickSound> ().enabled = true;
		// This hides the menu without first showing it, unlike the Escape resume branch; the end
		// state is the same.
		Menu_Pannel.SetActive (false);
	}
	//Spray
	public void Spray1(){
		// Spray1 through Spray6 are identical except for the event name and which of the six keys
		// gets 1.
		Analytics.CustomEvent("ChassisRepairShop_Spray1_Select", new Dictionary<string, object>
		{
		});

		// Only the spray group shows SprayLevel and refills the bar; the other groups skip these
		// two steps.
		SprayLevel.SetActive (true);
		// 1 is the top of Image.fillAmount's 0..1 range, so the bar starts full on every
		// selection.
		SprayBarMove.fillAmount = 1;
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		// A static flag on another class, set to true on every spray selection. No code in this
		// class sets it back to false.
		SprayPlayerPref.SprayCheck = true;
		// One-hot write: exactly one of Spray1..Spray6 ends at 1. For example, Spray3 writes 0, 0,
		// 1, 0, 0, 0 in order.
		PlayerPrefs.SetInt ("Spray1", 1);
		PlayerPrefs.SetInt ("Spray2", 0);
		PlayerPrefs.SetInt ("Spray3", 0);
		PlayerPrefs.SetInt ("Spray4", 0);
		PlayerPrefs.SetInt ("Spray5", 0);
		PlayerPrefs.SetInt ("Spray6", 0);
		// SprayTransform stays active until Spray_Pannel turns it off again.
		SprayTransform.SetActive (true);
		Arrow1.SetActive (true);
		// Play looks the clip up by name. If SprayAnim's Animation holds no clip called
		// "PannelDown", Play returns false and nothing animates.
		SprayAnim.GetComponent<Animation> ().Play ("PannelDown");
		// Invoke finds Spray_Cross1 by this string, so renaming the method means updating every
		// string that names it. The 1.5 s is scaled time and does not pass while paused. Each
		// press queues its own call, and a second hide of an already inactive object changes
		// nothing.
		Invoke ("Spray_Cross1", 1.5f);
	}
	/// <summary>
	/// Same steps as Spray1, with Spray2 as the selected key.
	/// </summary>
	public void Spray2(){
		Analytics.CustomEvent("ChassisRepairShop_Spray2_Select", new Dictionary<string, object>
		{
		});

		SprayLevel.SetActive (true);
		SprayBarMove.fillAmount = 1;
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		SprayPlayerPref.SprayCheck = true;
		PlayerPrefs.SetInt ("Spray1", 0);
		// The one key this variant sets to 1.
		PlayerPrefs.SetInt ("Spray2", 1);
		PlayerPrefs.SetInt ("Spray3", 0);
		PlayerPrefs.SetInt ("Spray4", 0);
		PlayerPrefs.SetInt ("Spray5", 0);
		PlayerPrefs.SetInt ("Spray6", 0);
		SprayTransform.SetActive (true);
		Arrow1.SetActive (true);
		SprayAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Spray_Cross1", 1.5f);
	}
	/// <summary>
	/// Spray3 variant; the steps and their reasons are as in Spray1.
	/// </summary>
	public void Spray3(){
		Analytics.CustomEvent("ChassisRepairShop_Spray3_Select", new Dictionary<string, object>
		{
		});

		SprayLevel.SetActive (true);
		SprayBarMove.fillAmount = 1;
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		SprayPlayerPref.SprayCheck = true;
		PlayerPrefs.SetInt ("Spray1", 0);
		PlayerPrefs.SetInt ("Spray2", 0);
		PlayerPrefs.SetInt ("Spray3", 1);
		PlayerPrefs.SetInt ("Spray4", 0);
		PlayerPrefs.SetInt ("Spray5", 0);
		PlayerPrefs.SetInt ("Spray6", 0);
		SprayTransform.SetActive (true);
		Arrow1.SetActive (true);
		SprayAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Spray_Cross1", 1.5f);
	}
	/// <summary>
	/// Spray4 variant; only the event name and the selected key differ from Spray1.
	/// </summary>
	public void Spray4(){
		Analytics.CustomEvent("ChassisRepairShop_Spray4_Select", new Dictionary<string, object>
		{
		});

		SprayLevel.SetActive (true);
		SprayBarMove.fillAmount = 1;
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		SprayPlayerPref.SprayCheck = true;
		PlayerPrefs.SetInt ("Spray1", 0);
		PlayerPrefs.SetInt ("Spray2", 0);
		PlayerPrefs.SetInt ("Spray3", 0);
		PlayerPrefs.SetInt ("Spray4", 1);
		PlayerPrefs.SetInt ("Spray5", 0);
		PlayerPrefs.SetInt ("Spray6", 0);
		SprayTransform.SetActive (true);
		Arrow1.SetActive (true);
		SprayAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Spray_Cross1", 1.5f);
	}
	/// <summary>
	/// Spray5 variant; only the event name and the selected key differ from Spray1.
	/// </summary>
	public void Spray5(){
		Analytics.CustomEvent("ChassisRepairShop_Spray5_Select", new Dictionary<string, object>
		{
		});

		SprayLevel.SetActive (true);
		SprayBarMove.fillAmount = 1;
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		SprayPlayerPref.SprayCheck = true;
		PlayerPrefs.SetInt ("Spray1", 0);
		PlayerPrefs.SetInt ("Spray2", 0);
		PlayerPrefs.SetInt ("Spray3", 0);
		PlayerPrefs.SetInt ("Spray4", 0);
		PlayerPrefs.SetInt ("Spray5", 1);
		PlayerPrefs.SetInt ("Spray6", 0);
		SprayTransform.SetActive (true);
		Arrow1.SetActive (true);
		SprayAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Spray_Cross1", 1.5f);
	}
	/// <summary>
	/// Spray6 variant; only the event name and the selected key differ from Spray1.
	/// </summary>
	public void Spray6(){
		Analytics.CustomEvent("ChassisRepairShop_Spray6_Select", new Dictionary<string, object>
		{
		});

		SprayLevel.SetActive (true);
		SprayBarMove.fillAmount = 1;
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		SprayPlayerPref.SprayCheck = true;
		PlayerPrefs.SetInt ("Spray1", 0);
		PlayerPrefs.SetInt ("Spray2", 0);
		PlayerPrefs.SetInt ("Spray3", 0);
		PlayerPrefs.SetInt ("Spray4", 0);
		PlayerPrefs.SetInt ("Spray5", 0);
		PlayerPrefs.SetInt ("Spray6", 1);
		SprayTransform.SetActive (true);
		Arrow1.SetActive (true);
		SprayAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Spray_Cross1", 1.5f);
	}
	/// <summary>
	/// The delayed end of a spray selection. It hides the variant panel and Clickable, running
	/// through Invoke 1.5 scaled seconds after any SprayN.
	/// </summary>
	void Spray_Cross1(){
		SprayPannel.SetActive (false);
		Clickable.SetActive (false);
	}
	/// <summary>
	/// Undoes a spray selection by hiding the level display and the tool, then showing Clickable
	/// and the panel again. It leaves Arrow1 and the Spray keys as they are, so the last choice
	/// stays stored.
	/// </summary>
	public void Spray_Pannel(){
		SprayLevel.SetActive (false);
		Clickable.SetActive (true);
		SprayTransform.SetActive (false);
		SprayPannel.SetActive (true);
	}
	//Wrench
	public void Wrench1(){
		// This group follows the spray pattern but has no level bar. It also hides Arrow1 when the
		// wrench arrow appears.
		Analytics.CustomEvent("ChassisRepairShop_Wrench1_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		// A static flag raised on every wrench selection; this class never clears it.
		WrenchPlayerPref.WrenchCheck = true;
		// One-hot write: only the key of the chosen variant is 1. Wrench1 leaves Wrench1=1 and
		// Wrench2..Wrench6=0.
		PlayerPrefs.SetInt ("Wrench1", 1);
		PlayerPrefs.SetInt ("Wrench2", 0);
		PlayerPrefs.SetInt ("Wrench3", 0);
		PlayerPrefs.SetInt ("Wrench4", 0);
		PlayerPrefs.SetInt ("Wrench5", 0);
		PlayerPrefs.SetInt ("Wrench6", 0);
		WrenchTransform.SetActive (true);
		WrenchArrow1.SetActive (true);
		Arrow1.SetActive (false);
		WrenchAnim.GetComponent<Animation> ().Play ("PannelDown");
		// Wrench_Pannel runs 1.5 scaled seconds later. The string must match the method name
		// below.
		Invoke ("Wrench_Pannel", 1.5f);
	}
	/// <summary>
	/// Wrench2 variant; only the event name and the selected key differ from Wrench1.
	/// </summary>
	public void Wrench2(){
		Analytics.CustomEvent("ChassisRepairShop_Wrench2_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		WrenchPlayerPref.WrenchCheck = true;
		PlayerPrefs.SetInt ("Wrench1", 0);
		PlayerPrefs.SetInt ("Wrench2", 1);
		PlayerPrefs.SetInt ("Wrench3", 0);
		PlayerPrefs.SetInt ("Wrench4", 0);
		PlayerPrefs.SetInt ("Wrench5", 0);
		PlayerPrefs.SetInt ("Wrench6", 0);
		WrenchTransform.SetActive (true);
		WrenchArrow1.SetActive (true);
		Arrow1.SetActive (false);
		WrenchAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Wrench_Pannel", 1.5f);
	}
	/// <summary>
	/// Wrench3 variant; only the event name and the selected key differ from Wrench1.
	/// </summary>
	public void Wrench3(){
		Analytics.CustomEvent("ChassisRepairShop_Wrench3_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		WrenchPlayerPref.WrenchCheck = true;
		PlayerPrefs.SetInt ("Wrench1", 0);
		PlayerPrefs.SetInt ("Wrench2", 0);
		PlayerPrefs.SetInt ("Wrench3", 1);
		PlayerPrefs.SetInt ("Wrench4", 0);
		PlayerPrefs.SetInt ("Wrench5", 0);
		PlayerPrefs.SetInt ("Wrench6", 0);
		WrenchTransform.SetActive (true);
		WrenchArrow1.SetActive (true);
		Arrow1.SetActive (false);
		WrenchAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Wrench_Pannel", 1.5f);
	}
	/// <summary>
	/// Wrench4 variant; only the event name and the selected key differ from Wrench1.
	/// </summary>
	public void Wrench4(){
		Analytics.CustomEvent("ChassisRepairShop_Wrench4_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		WrenchPlayerPref.WrenchCheck = true;
		PlayerPrefs.SetInt ("Wrench1", 0);
		PlayerPrefs.SetInt ("Wrench2", 0);
		PlayerPrefs.SetInt ("Wrench3", 0);
		PlayerPrefs.SetInt ("Wrench4", 1);
		PlayerPrefs.SetInt ("Wrench5", 0);
		PlayerPrefs.SetInt ("Wrench6", 0);
		WrenchTransform.SetActive (true);
		WrenchArrow1.SetActive (true);
		Arrow1.SetActive (false);
		WrenchAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Wrench_Pannel", 1.5f);
	}
	/// <summary>
	/// Wrench5 variant; only the event name and the selected key differ from Wrench1.
	/// </summary>
	public void Wrench5(){
		Analytics.CustomEvent("ChassisRepairShop_Wrench5_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		WrenchPlayerPref.WrenchCheck = true;
		PlayerPrefs.SetInt ("Wrench1", 0);
		PlayerPrefs.SetInt ("Wrench2", 0);
		PlayerPrefs.SetInt ("Wrench3", 0);
		PlayerPrefs.SetInt ("Wrench4", 0);
		PlayerPrefs.SetInt ("Wrench5", 1);
		PlayerPrefs.SetInt ("Wrench6", 0);
		WrenchTransform.SetActive (true);
		WrenchArrow1.SetActive (true);
		Arrow1.SetActive (false);
		WrenchAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Wrench_Pannel", 1.5f);
	}
	/// <summary>
	/// Wrench6 variant; only the event name and the selected key differ from Wrench1.
	/// </summary>
	public void Wrench6(){
		Analytics.CustomEvent("ChassisRepairShop_Wrench6_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		WrenchPlayerPref.WrenchCheck = true;
		PlayerPrefs.SetInt ("Wrench1", 0);
		PlayerPrefs.SetInt ("Wrench2", 0);
		PlayerPrefs.SetInt ("Wrench3", 0);
		PlayerPrefs.SetInt ("Wrench4", 0);
		PlayerPrefs.SetInt ("Wrench5", 0);
		PlayerPrefs.SetInt ("Wrench6", 1);
		WrenchTransform.SetActive (true);
		WrenchArrow1.SetActive (true);
		Arrow1.SetActive (false);
		WrenchAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Wrench_Pannel", 1.5f);
	}
	/// <summary>
	/// Timed hide of the wrench panel and Clickable, the counterpart of Spray_Cross1.
	/// </summary>
	void Wrench_Pannel(){
		WrenchPannel.SetActive (false);
		Clickable.SetActive (false);
	}
	/// <summary>
	/// Brings the wrench panel back and hides the tool. Unlike Spray_Pannel, there is no level
	/// display to hide.
	/// </summary>
	public void Wrench_Pannel_Button(){
		Clickable.SetActive (true);
		WrenchTransform.SetActive (false);
		WrenchPannel.SetActive (true);
	}
	//Welding Gun
	public void Weld1(){
		// The analytics names say WeldingGun while the PlayerPrefs keys use Weld. Both the spray
		// and the wrench arrows are hidden here.
		Analytics.CustomEvent("ChassisRepairShop_WeldingGun1_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		// A static flag raised on every weld selection; this class never resets it.
		WeldingPlayerpref.WeldingCheck = true;
		// Example: Weld1 leaves Weld1=1 and Weld2..Weld6=0; each other variant moves the 1 to its
		// own key.
		PlayerPrefs.SetInt ("Weld1", 1);
		PlayerPrefs.SetInt ("Weld2", 0);
		PlayerPrefs.SetInt ("Weld3", 0);
		PlayerPrefs.SetInt ("Weld4", 0);
		PlayerPrefs.SetInt ("Weld5", 0);
		PlayerPrefs.SetInt ("Weld6", 0);
		WeldTransform.SetActive (true);
		WeldArrow1.SetActive (true);
		Arrow1.SetActive (false);
		WrenchArrow1.SetActive (false);
		WeldAnim.GetComponent<Animation> ().Play ("PannelDown");
		// Weld_Pannel is found by this name and runs once 1.5 scaled seconds have passed.
		Invoke ("Weld_Pannel", 1.5f);
	}
	/// <summary>
	/// Weld2 variant; only the event name and the selected key differ from Weld1.
	/// </summary>
	public void Weld2(){
		Analytics.CustomEvent("ChassisRepairShop_WeldingGun2_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		WeldingPlayerpref.WeldingCheck = true;
		PlayerPrefs.SetInt ("Weld1", 0);
		PlayerPrefs.SetInt ("Weld2", 1);
		PlayerPrefs.SetInt ("Weld3", 0);
		PlayerPrefs.SetInt ("Weld4", 0);
		PlayerPrefs.SetInt ("Weld5", 0);
		PlayerPrefs.SetInt ("Weld6", 0);
		WeldTransform.SetActive (true);
		WeldArrow1.SetActive (true);
		Arrow1.SetActive (false);
		WrenchArrow1.SetActive (false);
		WeldAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Weld_Pannel", 1.5f);
	}
	/// <summary>
	/// Weld3 variant; only the event name and the selected key differ from Weld1.
	/// </summary>
	public void Weld3(){
		Analytics.CustomEvent("ChassisRepairShop_WeldingGun3_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		WeldingPlayerpref.WeldingCheck = true;
		PlayerPrefs.SetInt ("Weld1", 0);
		PlayerPrefs.SetInt ("Weld2", 0);
		PlayerPrefs.SetInt ("Weld3", 1);
		PlayerPrefs.SetInt ("Weld4", 0);
		PlayerPrefs.SetInt ("Weld5", 0);
		PlayerPrefs.SetInt ("Weld6", 0);
		WeldTransform.SetActive (true);
		WeldArrow1.SetActive (true);
		Arrow1.SetActive (false);
		WrenchArrow1.SetActive (false);
		WeldAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Weld_Pannel", 1.5f);
	}
	/// <summary>
	/// Weld4 variant; only the event name and the selected key differ from Weld1.
	/// </summary>
	public void Weld4(){
		Analytics.CustomEvent("ChassisRepairShop_WeldingGun4_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		WeldingPlayerpref.WeldingCheck = true;
		PlayerPrefs.SetInt ("Weld1", 0);
		PlayerPrefs.SetInt ("Weld2", 0);
		PlayerPrefs.SetInt ("Weld3", 0);
		PlayerPrefs.SetInt ("Weld4", 1);
		PlayerPrefs.SetInt ("Weld5", 0);
		PlayerPrefs.SetInt ("Weld6", 0);
		WeldTransform.SetActive (true);
		WeldArrow1.SetActive (true);
		Arrow1.SetActive (false);
		WrenchArrow1.SetActive (false);
		WeldAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Weld_Pannel", 1.5f);
	}
	/// <summary>
	/// Weld5 variant; only the event name and the selected key differ from Weld1.
	/// </summary>
	public void Weld5(){
		Analytics.CustomEvent("ChassisRepairShop_WeldingGun5_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		WeldingPlayerpref.WeldingCheck = true;
		PlayerPrefs.SetInt ("Weld1", 0);
		PlayerPrefs.SetInt ("Weld2", 0);
		PlayerPrefs.SetInt ("Weld3", 0);
		PlayerPrefs.SetInt ("Weld4", 0);
		PlayerPrefs.SetInt ("Weld5", 1);
		PlayerPrefs.SetInt ("Weld6", 0);
		WeldTransform.SetActive (true);
		WeldArrow1.SetActive (true);
		Arrow1.SetActive (false);
		WrenchArrow1.SetActive (false);
		WeldAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Weld_Pannel", 1.5f);
	}
	/// <summary>
	/// Weld6 variant; only the event name and the selected key differ from Weld1.
	/// </summary>
	public void Weld6(){
		Analytics.CustomEvent("ChassisRepairShop_WeldingGun6_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		WeldingPlayerpref.WeldingCheck = true;
		PlayerPrefs.SetInt ("Weld1", 0);
		PlayerPrefs.SetInt ("Weld2", 0);
		PlayerPrefs.SetInt ("Weld3", 0);
		PlayerPrefs.SetInt ("Weld4", 0);
		PlayerPrefs.SetInt ("Weld5", 0);
		PlayerPrefs.SetInt ("Weld6", 1);
		WeldTransform.SetActive (true);
		WeldArrow1.SetActive (true);
		Arrow1.SetActive (false);
		WrenchArrow1.SetActive (false);
		WeldAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Weld_Pannel", 1.5f);
	}
	/// <summary>
	/// Timed hide of the weld panel and Clickable after a weld selection.
	/// </summary>
	void Weld_Pannel(){
		WeldPannel.SetActive (false);
		Clickable.SetActive (false);
	}
	/// <summary>
	/// Brings the weld panel back and hides the weld tool so another variant can be picked; the
	/// stored Weld keys stay as they are.
	/// </summary>
	public void Weld_Pannel_Button(){
		Clickable.SetActive (true);
		WeldTransform.SetActive (false);
		WeldPannel.SetActive (true);
	}
	//Hammer
	public void Hammer1(){
		// Hides the spray, wrench and weld arrows, so among the first four arrows only
		// HammerArrow1 stays visible.
		Analytics.CustomEvent("ChassisRepairShop_Hammer1_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		// A static flag raised on every hammer selection; this class never clears it.
		HammerPlayerpref.HammerCheck = true;
		// One-hot write over Hammer1..Hammer6, with Hammer1 as the key set to 1.
		PlayerPrefs.SetInt ("Hammer1", 1);
		PlayerPrefs.SetInt ("Hammer2", 0);
		PlayerPrefs.SetInt ("Hammer3", 0);
		PlayerPrefs.SetInt ("Hammer4", 0);
		PlayerPrefs.SetInt ("Hammer5", 0);
		PlayerPrefs.SetInt ("Hammer6", 0);
		HammerTransform.SetActive (true);
		HammerArrow1.SetActive (true);
		WeldArrow1.SetActive (false);
		Arrow1.SetActive (false);
		WrenchArrow1.SetActive (false);
		HammerAnim.GetComponent<Animation> ().Play ("PannelDown");
		// Hammer_Pannel is found by this name and waits 1.5 seconds of scaled time.
		Invoke ("Hammer_Pannel", 1.5f);
	}
	/// <summary>
	/// Hammer2 variant; only the event name and the selected key differ from Hammer1.
	/// </summary>
	public void Hammer2(){
		Analytics.CustomEvent("ChassisRepairShop_Hammer2_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		HammerPlayerpref.HammerCheck = true;
		PlayerPrefs.SetInt ("Hammer1", 0);
		PlayerPrefs.SetInt ("Hammer2", 1);
		PlayerPrefs.SetInt ("Hammer3", 0);
		PlayerPrefs.SetInt ("Hammer4", 0);
		PlayerPrefs.SetInt ("Hammer5", 0);
		PlayerPrefs.SetInt ("Hammer6", 0);
		HammerTransform.SetActive (true);
		HammerArrow1.SetActive (true);
		WeldArrow1.SetActive (false);
		Arrow1.SetActive (false);
		WrenchArrow1.SetActive (false);
		HammerAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Hammer_Pannel", 1.5f);
	}
	/// <summary>
	/// Hammer3 variant; only the event name and the selected key differ from Hammer1.
	/// </summary>
	public void Hammer3(){
		Analytics.CustomEvent("ChassisRepairShop_Hammer3_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		HammerPlayerpref.HammerCheck = true;
		PlayerPrefs.SetInt ("Hammer1", 0);
		PlayerPrefs.SetInt ("Hammer2", 0);
		PlayerPrefs.SetInt ("Hammer3", 1);
		PlayerPrefs.SetInt ("Hammer4", 0);
		PlayerPrefs.SetInt ("Hammer5", 0);
		PlayerPrefs.SetInt ("Hammer6", 0);
		HammerTransform.SetActive (true);
		HammerArrow1.SetActive (true);
		WeldArrow1.SetActive (false);
		Arrow1.SetActive (false);
		WrenchArrow1.SetActive (false);
		HammerAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Hammer_Pannel", 1.5f);
	}
	/// <summary>
	/// Hammer4 variant; only the event name and the selected key differ from Hammer1.
	/// </summary>
	public void Hammer4(){
		Analytics.CustomEvent("ChassisRepairShop_Hammer4_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		HammerPlayerpref.HammerCheck = true;
		PlayerPrefs.SetInt ("Hammer1", 0);
		PlayerPrefs.SetInt ("Hammer2", 0);
		PlayerPrefs.SetInt ("Hammer3", 0);
		PlayerPrefs.SetInt ("Hammer4", 1);
		PlayerPrefs.SetInt ("Hammer5", 0);
		PlayerPrefs.SetInt ("Hammer6", 0);
		HammerTransform.SetActive (true);
		HammerArrow1.SetActive (true);
		WeldArrow1.SetActive (false);
		Arrow1.SetActive (false);
		WrenchArrow1.SetActive (false);
		HammerAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Hammer_Pannel", 1.5f);
	}
	/// <summary>
	/// Hammer5 variant; only the event name and the selected key differ from Hammer1.
	/// </summary>
	public void Hammer5(){
		Analytics.CustomEvent("ChassisRepairShop_Hammer5_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		HammerPlayerpref.HammerCheck = true;
		PlayerPrefs.SetInt ("Hammer1", 0);
		PlayerPrefs.SetInt ("Hammer2", 0);
		PlayerPrefs.SetInt ("Hammer3", 0);
		PlayerPrefs.SetInt ("Hammer4", 0);
		PlayerPrefs.SetInt ("Hammer5", 1);
		PlayerPrefs.SetInt ("Hammer6", 0);
		HammerTransform.SetActive (true);
		HammerArrow1.SetActive (true);
		WeldArrow1.SetActive (false);
		Arrow1.SetActive (false);
		WrenchArrow1.SetActive (false);
		HammerAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Hammer_Pannel", 1.5f);
	}
	/// <summary>
	/// Hammer6 variant; only the event name and the selected key differ from Hammer1.
	/// </summary>
	public void Hammer6(){
		Analytics.CustomEvent("ChassisRepairShop_Hammer6_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		HammerPlayerpref.HammerCheck = true;
		PlayerPrefs.SetInt ("Hammer1", 0);
		PlayerPrefs.SetInt ("Hammer2", 0);
		PlayerPrefs.SetInt ("Hammer3", 0);
		PlayerPrefs.SetInt ("Hammer4", 0);
		PlayerPrefs.SetInt ("Hammer5", 0);
		PlayerPrefs.SetInt ("Hammer6", 1);
		HammerTransform.SetActive (true);
		HammerArrow1.SetActive (true);
		WeldArrow1.SetActive (false);
		Arrow1.SetActive (false);
		WrenchArrow1.SetActive (false);
		HammerAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Hammer_Pannel", 1.5f);
	}
	/// <summary>
	/// Timed hide of the hammer panel and Clickable after a hammer selection.
	/// </summary>
	void Hammer_Pannel(){
		HammerPannel.SetActive (false);
		Clickable.SetActive (false);
	}
	/// <summary>
	/// Brings the hammer panel back and hides the hammer tool; the Hammer keys and the arrows are
	/// left as they are.
	/// </summary>
	public void Hammer_Pannel_Button(){
		Clickable.SetActive (true);
		HammerTransform.SetActive (false);
		HammerPannel.SetActive (true);
	}
	//Brush
	public void Brush1(){
		// Hides all four earlier arrows, which leaves BrushArrow1 as the only arrow this class
		// shows.
		Analytics.CustomEvent("ChassisRepairShop_Brush1_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		// A static flag raised on every brush selection; this class never clears it.
		BrushPlayerpref.BrushCheck = true;
		// One-hot write over Brush1..Brush6, with Brush1 as the key set to 1.
		PlayerPrefs.SetInt ("Brush1", 1);
		PlayerPrefs.SetInt ("Brush2", 0);
		PlayerPrefs.SetInt ("Brush3", 0);
		PlayerPrefs.SetInt ("Brush4", 0);
		PlayerPrefs.SetInt ("Brush5", 0);
		PlayerPrefs.SetInt ("Brush6", 0);
		BrushTransform.SetActive (true);
		BrushArrow1.SetActive (true);
		HammerArrow1.SetActive (false);
		WeldArrow1.SetActive (false);
		Arrow1.SetActive (false);
		WrenchArrow1.SetActive (false);
		BrushAnim.GetComponent<Animation> ().Play ("PannelDown");
		// Brush_Pannel is found by this name and runs after 1.5 scaled seconds.
		Invoke ("Brush_Pannel", 1.5f);
	}
	/// <summary>
	/// Brush2 reaches the same end state as the other variants, but the object, arrows and
	/// animation are handled before the flag and keys. All of this still happens within this one
	/// call.
	/// </summary>
	public void Brush2(){
		Analytics.CustomEvent("ChassisRepairShop_Brush2_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		BrushTransform.SetActive (true);
		BrushArrow1.SetActive (true);
		HammerArrow1.SetActive (false);
		WeldArrow1.SetActive (false);
		Arrow1.SetActive (false);
		WrenchArrow1.SetActive (false);
		BrushAnim.GetComponent<Animation> ().Play ("PannelDown");
		BrushPlayerpref.BrushCheck = true;
		PlayerPrefs.SetInt ("Brush1", 0);
		PlayerPrefs.SetInt ("Brush2", 1);
		PlayerPrefs.SetInt ("Brush3", 0);
		PlayerPrefs.SetInt ("Brush4", 0);
		PlayerPrefs.SetInt ("Brush5", 0);
		PlayerPrefs.SetInt ("Brush6", 0);
		Invoke ("Brush_Pannel", 1.5f);
	}
	/// <summary>
	/// Brush3 variant; only the event name and the selected key differ from Brush1.
	/// </summary>
	public void Brush3(){
		Analytics.CustomEvent("ChassisRepairShop_Brush3_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		BrushPlayerpref.BrushCheck = true;
		PlayerPrefs.SetInt ("Brush1", 0);
		PlayerPrefs.SetInt ("Brush2", 0);
		PlayerPrefs.SetInt ("Brush3", 1);
		PlayerPrefs.SetInt ("Brush4", 0);
		PlayerPrefs.SetInt ("Brush5", 0);
		PlayerPrefs.SetInt ("Brush6", 0);
		BrushTransform.SetActive (true);
		BrushArrow1.SetActive (true);
		HammerArrow1.SetActive (false);
		WeldArrow1.SetActive (false);
		Arrow1.SetActive (false);
		WrenchArrow1.SetActive (false);
		BrushAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Brush_Pannel", 1.5f);
	}
	/// <summary>
	/// Brush4 variant; only the event name and the selected key differ from Brush1.
	/// </summary>
	public void Brush4(){
		Analytics.CustomEvent("ChassisRepairShop_Brush4_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		BrushPlayerpref.BrushCheck = true;
		PlayerPrefs.SetInt ("Brush1", 0);
		PlayerPrefs.SetInt ("Brush2", 0);
		PlayerPrefs.SetInt ("Brush3", 0);
		PlayerPrefs.SetInt ("Brush4", 1);
		PlayerPrefs.SetInt ("Brush5", 0);
		PlayerPrefs.SetInt ("Brush6", 0);
		BrushTransform.SetActive (true);
		BrushArrow1.SetActive (true);
		HammerArrow1.SetActive (false);
		WeldArrow1.SetActive (false);
		Arrow1.SetActive (false);
		WrenchArrow1.SetActive (false);
		BrushAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Brush_Pannel", 1.5f);
	}
	/// <summary>
	/// Brush5 variant; only the event name and the selected key differ from Brush1.
	/// </summary>
	public void Brush5(){
		Analytics.CustomEvent("ChassisRepairShop_Brush5_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		BrushPlayerpref.BrushCheck = true;
		PlayerPrefs.SetInt ("Brush1", 0);
		PlayerPrefs.SetInt ("Brush2", 0);
		PlayerPrefs.SetInt ("Brush3", 0);
		PlayerPrefs.SetInt ("Brush4", 0);
		PlayerPrefs.SetInt ("Brush5", 1);
		PlayerPrefs.SetInt ("Brush6", 0);
		BrushTransform.SetActive (true);
		BrushArrow1.SetActive (true);
		HammerArrow1.SetActive (false);
		WeldArrow1.SetActive (false);
		Arrow1.SetActive (false);
		WrenchArrow1.SetActive (false);
		BrushAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Brush_Pannel", 1.5f);
	}
	/// <summary>
	/// Brush6 variant; only the event name and the selected key differ from Brush1.
	/// </summary>
	public void Brush6(){
		Analytics.CustomEvent("ChassisRepairShop_Brush6_Select", new Dictionary<string, object>
		{
		});

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (PannelOut, transform.position);
		}
		BrushPlayerpref.BrushCheck = true;
		PlayerPrefs.SetInt ("Brush1", 0);
		PlayerPrefs.SetInt ("Brush2", 0);
		PlayerPrefs.SetInt ("Brush3", 0);
		PlayerPrefs.SetInt ("Brush4", 0);
		PlayerPrefs.SetInt ("Brush5", 0);
		PlayerPrefs.SetInt ("Brush6", 1);
		BrushTransform.SetActive (true);
		BrushArrow1.SetActive (true);
		HammerArrow1.SetActive (false);
		WeldArrow1.SetActive (false);
		Arrow1.SetActive (false);
		WrenchArrow1.SetActive (false);
		BrushAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Brush_Pannel", 1.5f);
	}
	/// <summary>
	/// Timed hide of the brush panel and Clickable after a brush selection.
	/// </summary>
	void Brush_Pannel(){
		BrushPannel.SetActive (false);
		Clickable.SetActive (false);
	}
	/// <summary>
	/// Brings the brush panel back and hides the brush tool so another variant can be picked;
	/// BrushArrow1 stays visible.
	/// </summary>
	public void Brush_Pannel_Button(){
		Clickable.SetActive (true);
		BrushTransform.SetActive (false);
		BrushPannel.SetActive (true);
	}


}
