/*
 * Runs a tool-selection and pause screen. It picks one of six variants for each of four tools and
 * pauses or resumes play from an on-screen menu or the device back key. A tool pick stores the
 * chosen variant in PlayerPrefs as six 0/1 keys with exactly one set to 1, and sets a static flag
 * on another class. It then turns on that tool's object, plays a "PannelDown" animation and, 1.5
 * seconds later, hides the picker panel and the Clickable object through Invoke. The matching
 * *_Button method brings the picker back. Pausing and resuming share Time.timeScale, the Canvas
 * AudioListener and the private count field, which together must stay in step.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Collections.Generic;

public class Car_5Tasks : MonoBehaviour {

	/// <summary>
	/// Canvas must carry an AudioListener; pausing turns it off to silence the scene. BG_Particle
	/// is a backdrop shown only while paused.
	/// </summary>
	public GameObject 			Canvas,BG_Particle;
	/// <summary>
	/// Click is played on pause and resume. PannelOut is played whenever a tool variant is picked.
	/// </summary>
	public AudioClip 			Click,PannelOut;
	/// <summary>
	/// Each *Transform object must carry the component that the pause code fetches (WeldTransform2,
	/// HammerTransform, BrushTransform2, DragTransform4), and Click_Sound must carry ClickSound;
	/// otherwise GetComponent returns null and setting .enabled throws. Clickable is hidden once a
	/// panel closes and shown again when a panel is reopened.
	/// </summary>
	public GameObject 			Clickable,HammerTransform, HammerArrow1,HammerPannel,HammerAnim,BrushTransform, BrushArrow1, BrushPannel, BrushAnim , WeldTransform, WeldArrow1, WeldPannel, WeldAnim , TowelTransform, TowelPannel, TowelPannelAnim,Menu_Pannel,Click_Sound;

	/// <summary>
	/// Back-key pause state: 0 means running, so the next Escape pauses; 1 means paused by Escape,
	/// so the next Escape resumes. It starts at 0 because C# zero-initialises int fields.
	/// </summary>
	private int count ;
	// Use this for initialization
	void Start () {	
	}

	/// <summary>
	/// Static, so other scripts can switch the Escape handling on. While it stays false, Escape is
	/// ignored and only MenuButton and ResumeButton pause or resume.
	/// </summary>
	public static bool Back_Key_Functionality = false;

	/// <summary>
	/// Update still runs every frame when Time.timeScale is 0, so Escape can resume the game even
	/// though the pause froze scaled time.
	/// </summary>
	void Update () 
	{
		// GetKeyDown is true only on the frame the key goes down, so holding Escape toggles once
		// rather than every frame.
		if (Back_Key_Functionality &&  Input.GetKeyDown (KeyCode.Escape)) { //for Back button in mobile 
			// Pause branch. It does the same work as MenuButton and also disables ClickSound, then
			// moves count to 1 so the next press takes the resume branch.
			if( count == 0) { 

				Analytics.CustomEvent("Denting_BackKey_Pause", new Dictionary<string, object>{});
				// A timeScale of 0 stops scaled time, and with it time-based movement, animations
				// on scaled time, and pending Invoke calls such as the delayed panel hides.
				Time.timeScale = 0;
				// Turning off the only listener mutes all scene audio without touching each
				// AudioSource.
				Canvas.GetComponent<AudioListener>().enabled = false;
				// GetInt returns 0 for a missing key, so the click plays by default and is skipped
				// only when "B" has been stored as exactly 1. PlayClipAtPoint plays through a
				// temporary object at this transform's position.
				if(PlayerPrefs.GetInt("B") != 1)
				{
					AudioSource.PlayClipAtPoint (Click , transform.position);
				}

				
				Menu_Pannel.SetActive (true);
				BG_Particle.SetActive (true);
				
				// The tool scripts are disabled so they stop reacting to input while the menu is
				// open. ResumeButton and the resume branch turn them back on.
				WeldTransform.GetComponent<WeldTransform2>().enabled = false;
				HammerTransform.GetComponent<HammerTransform>().enabled = false;
				BrushTransform.GetComponent<BrushTransform2>().enabled = false;
				TowelTransform.GetComponent<DragTransform4>().enabled= false;
				Click_Sound.GetComponent <ClickSound>().enabled = false;

	    		// Moves count from 0 to 1, so the next Escape takes the resume branch.
	    		count = count+1;
			}
			else if(count == 1){

				// Resume branch. It restores the listener and timeScale, hides the backdrop and
				// menu, and re-enables the tool scripts and ClickSound, undoing the pause branch
				// step by step.
				Analytics.CustomEvent("Denting_BackKey_Resume", new Dictionary<string, object>{});
				
				Canvas.GetComponent<AudioListener>().enabled = true;
				Time.timeScale = 1; 
				BG_Particle.SetActive (false);
				if(PlayerPrefs.GetInt("B") != 1)
				{
					AudioSource.PlayClipAtPoint (Click , transform.position);
				}

				
				WeldTransform.GetComponent<WeldTransform2>().enabled = true;
				HammerTransform.GetComponent<HammerTransform>().enabled = true;
				BrushTransform.GetComponent<BrushTransform2>().enabled = true;
				TowelTransform.GetComponent<DragTransform4>().enabled= true;
				Click_Sound.GetComponent <ClickSound>().enabled = true;
				Menu_Pannel.SetActive (false);
				// Returns to the running state, so the next Escape pauses again.
				count = 0;
			}
		}
	}
	
	//-------------------- Pause and Resume ---------------<//
		
	public void MenuButton(){
	    // Called from the on-screen menu button. It pauses the same way as the Escape branch, but
	    // sets count to 0 instead of 1 and leaves ClickSound enabled.
	    Analytics.CustomEvent("Denting_Pause", new Dictionary<string, object>{});
		
		Time.timeScale = 0;
		count = 0;
		Canvas.GetComponent<AudioListener>().enabled = false;
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (Click , transform.position);
		}

		
		Menu_Pannel.SetActive (true);
		BG_Particle.SetActive (true);
		
		// Only the four tool scripts are disabled here; the ClickSound component keeps its current
		// enabled state.
		WeldTransform.GetComponent<WeldTransform2>().enabled = false;
		HammerTransform.GetComponent<HammerTransform>().enabled = false;
		BrushTransform.GetComponent<BrushTransform2>().enabled = false;
		TowelTransform.GetComponent<DragTransform4>().enabled= false;
	}

	public void ResumeButton(){

		// Called from the menu's resume button. It undoes a pause from either source. Setting
		// count to 0 means the next Escape is read as a pause press.
		Analytics.CustomEvent("Denting_Resume", new Dictionary<string, object>{});
		Time.timeScale = 1; 
		Canvas.GetComponent<AudioListener>().enabled = true;
		count = 0;
		BG_Particle.SetActive (false);
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (Click , transform.position);
		}

		
		// Re-enables every component that either pause path may have disabled, including
		// ClickSound, which MenuButton itself leaves alone.
		WeldTransform.GetComponent<WeldTransform2>().enabled = true;
		HammerTransform.GetComponent<HammerTransform>().enabled = true;
		BrushTransform.GetComponent<BrushTransform2>().enabled = true;
		TowelTransform.GetComponent<DragTransform4>().enabled= true;
		Click_Sound.GetComponent <ClickSound>().enabled = true;
		Menu_Pannel.SetActive (false);
	}

	//---------Brush Click--------------//

	// === Brush 1 === //
	public void Brush1(){

		// Brush1 to Brush6 differ only in the analytics event name and in which S_Brush key gets
		// 1. The rest of the sequence is shared: sound, flag, prefs, show the tool, animate, then
		// hide the panel after a delay.
		Analytics.CustomEvent("CarDenting_Shop_Brush1_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}


		// The flag lives on another class and is only set to true here; nothing in this class
		// resets it.
		S_BrushPlayerPrefs.Brushs = true;// for Brush Animation
		// All six keys are written on every pick, so exactly one S_BrushN holds 1 afterwards. For
		// example, Brush1 leaves S_Brush1=1 and S_Brush2 through S_Brush6=0, whatever was picked
		// before.
		PlayerPrefs.SetInt ("S_Brush1" , 1); 
		PlayerPrefs.SetInt ("S_Brush2" , 0); 
		PlayerPrefs.SetInt ("S_Brush3" , 0); 
		PlayerPrefs.SetInt ("S_Brush4" , 0); 
		PlayerPrefs.SetInt ("S_Brush5" , 0); 
		PlayerPrefs.SetInt ("S_Brush6" , 0);		 

		// Shows the brush tool and its arrow and hides the hammer and weld arrows, so only the
		// arrow of the tool just chosen stays visible.
		BrushTransform.SetActive (true);
		BrushArrow1.SetActive(true);
		HammerArrow1.SetActive(false);
		WeldArrow1.SetActive(false);
		// GetComponent<Animation> must find a legacy Animation component on BrushAnim that has a
		// clip named "PannelDown"; otherwise the call throws or plays nothing.
		BrushAnim.GetComponent<Animation>().Play("PannelDown");
		// Invoke finds Brush_Pannel by its name string, so renaming the method without changing
		// this string stops the panel from hiding. The 1.5 s delay runs on scaled time, so a pause
		// during the wait holds it until resume. Each pick queues its own call; earlier ones are
		// not cancelled.
		Invoke ("Brush_Pannel",1.5f);

	}
	// === Brush 2 === //
	public void Brush2(){

		// Here the tool is shown and animated before the prefs are written, but the panel hide
		// still runs only after the Invoke delay, so the different order changes nothing the
		// player sees.
		Analytics.CustomEvent("CarDenting_Shop_Brush2_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}

		
		BrushTransform.SetActive (true);
		BrushArrow1.SetActive(true);
		HammerArrow1.SetActive(false);
		WeldArrow1.SetActive(false);
		BrushAnim.GetComponent<Animation>().Play("PannelDown");


		S_BrushPlayerPrefs.Brushs = true;// for Brush Animation
		PlayerPrefs.SetInt ("S_Brush1" , 0); 
		PlayerPrefs.SetInt ("S_Brush2" , 1); 
		PlayerPrefs.SetInt ("S_Brush3" , 0); 
		PlayerPrefs.SetInt ("S_Brush4" , 0); 
		PlayerPrefs.SetInt ("S_Brush5" , 0); 
		PlayerPrefs.SetInt ("S_Brush6" , 0);		 
		Invoke ("Brush_Pannel",1.5f);
		
	}
	// === Brush 3 === //
	public void Brush3(){

		Analytics.CustomEvent("CarDenting_Shop_Brush3_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}


		S_BrushPlayerPrefs.Brushs = true;// for Brush Animation
		PlayerPrefs.SetInt ("S_Brush1" , 0); 
		PlayerPrefs.SetInt ("S_Brush2" , 0); 
		PlayerPrefs.SetInt ("S_Brush3" , 1); 
		PlayerPrefs.SetInt ("S_Brush4" , 0); 
		PlayerPrefs.SetInt ("S_Brush5" , 0); 
		PlayerPrefs.SetInt ("S_Brush6" , 0);		 

		BrushTransform.SetActive (true);
		BrushArrow1.SetActive(true);
		HammerArrow1.SetActive(false);
		WeldArrow1.SetActive(false);
		BrushAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke ("Brush_Pannel",1.5f);
		
	}
	// === Brush 4 === //
	public void Brush4(){

		Analytics.CustomEvent("CarDenting_Shop_Brush4_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}


		S_BrushPlayerPrefs.Brushs = true;// for Brush Animation
		PlayerPrefs.SetInt ("S_Brush1" , 0); 
		PlayerPrefs.SetInt ("S_Brush2" , 0); 
		PlayerPrefs.SetInt ("S_Brush3" , 0); 
		PlayerPrefs.SetInt ("S_Brush4" , 1); 
		PlayerPrefs.SetInt ("S_Brush5" , 0); 
		PlayerPrefs.SetInt ("S_Brush6" , 0);		 

		BrushTransform.SetActive (true);
		BrushArrow1.SetActive(true);
		HammerArrow1.SetActive(false);
		WeldArrow1.SetActive(false);
		BrushAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke ("Brush_Pannel",1.5f);
		
	}
	// === Brush 5 === //
	public void Brush5(){

		Analytics.CustomEvent("CarDenting_Shop_Brush5_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}


		S_BrushPlayerPrefs.Brushs = true;// for Brush Animation
		PlayerPrefs.SetInt ("S_Brush1" , 0); 
		PlayerPrefs.SetInt ("S_Brush2" , 0); 
		PlayerPrefs.SetInt ("S_Brush3" , 0); 
		PlayerPrefs.SetInt ("S_Brush4" , 0); 
		PlayerPrefs.SetInt ("S_Brush5" , 1); 
		PlayerPrefs.SetInt ("S_Brush6" , 0);	
					 

		BrushTransform.SetActive (true);
		BrushArrow1.SetActive(true);
		HammerArrow1.SetActive(false);
		WeldArrow1.SetActive(false);
		BrushAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke ("Brush_Pannel",1.5f);
		
	}
	// === Brush 6 === //
	public void Brush6(){
		
		Analytics.CustomEvent("CarDenting_Shop_Brush6_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}


		S_BrushPlayerPrefs.Brushs = true;// for Brush Animation
		PlayerPrefs.SetInt ("S_Brush1" , 0); 
		PlayerPrefs.SetInt ("S_Brush2" , 0); 
		PlayerPrefs.SetInt ("S_Brush3" , 0); 
		PlayerPrefs.SetInt ("S_Brush4" , 0); 
		PlayerPrefs.SetInt ("S_Brush5" , 0); 
		PlayerPrefs.SetInt ("S_Brush6" , 1);		 

		BrushTransform.SetActive (true);
		BrushArrow1.SetActive(true);
		HammerArrow1.SetActive(false);
		WeldArrow1.SetActive(false);
		BrushAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke ("Brush_Pannel",1.5f);
		
	}

	/// <summary>
	/// Runs only through the delayed Invoke from the Brush methods. It hides the brush picker and
	/// Clickable once the slide animation has had 1.5 s to play.
	/// </summary>
	private void Brush_Pannel(){
	
		
	BrushPannel.SetActive(false);
	Clickable.SetActive(false);

	}
	
	/// <summary>
	/// Reverses a brush pick: it brings back Clickable and the picker and hides the brush tool. The
	/// stored S_Brush keys and the static flag are left as they were.
	/// </summary>
	public void  Brush_Pannel_Button(){
	Clickable.SetActive(true);
	BrushTransform.SetActive(false);
	BrushPannel.SetActive(true);
	}


	//---------Hammer--------------//


	// === Hammer 1 === //
	public void Hammer1(){
		
		// Hammer1 to Hammer6 follow the brush pattern: the event name and the S_Hammer key set to
		// 1 change, and the rest is identical.
		Analytics.CustomEvent("CarDenting_Shop_Hammer1_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}


		// Sets another class's static flag; this class only ever sets it to true.
		S_HammerPlayerPrefs.HammerCheck = true;// for Hammer Animation
		// Six keys are written so exactly one S_HammerN is 1. For example, Hammer1 gives
		// S_Hammer1=1 and S_Hammer2 through S_Hammer6=0.
		PlayerPrefs.SetInt ("S_Hammer1" , 1); 
		PlayerPrefs.SetInt ("S_Hammer2" , 0); 
		PlayerPrefs.SetInt ("S_Hammer3" , 0); 
		PlayerPrefs.SetInt ("S_Hammer4" , 0); 
		PlayerPrefs.SetInt ("S_Hammer5" , 0); 
		PlayerPrefs.SetInt ("S_Hammer6" , 0);

		HammerTransform.SetActive (true);
		// Shows the hammer arrow and hides the weld arrow; BrushArrow1 is not touched here.
		HammerArrow1.SetActive(true);
		WeldArrow1.SetActive(false);
		HammerAnim.GetComponent<Animation>().Play("PannelDown");
		// Name-based delayed call to Hammer_Pannel, with the same scaled-time behaviour as the
		// brush delay.
		Invoke ("Hammer_Pannel",1.5f);
		
	}
	// === Hammer 2 === //
	public void Hammer2(){

		Analytics.CustomEvent("CarDenting_Shop_Hammer2_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}



		S_HammerPlayerPrefs.HammerCheck = true;// for Hammer Animation
		PlayerPrefs.SetInt ("S_Hammer1" , 0); 
		PlayerPrefs.SetInt ("S_Hammer2" , 1); 
		PlayerPrefs.SetInt ("S_Hammer3" , 0); 
		PlayerPrefs.SetInt ("S_Hammer4" , 0); 
		PlayerPrefs.SetInt ("S_Hammer5" , 0); 
		PlayerPrefs.SetInt ("S_Hammer6" , 0);
		
		
		HammerTransform.SetActive (true);
		HammerArrow1.SetActive(true);
		WeldArrow1.SetActive(false);
		HammerAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke ("Hammer_Pannel",1.5f);
		
	}
	// === Hammer 3 === //
	public void Hammer3(){

		Analytics.CustomEvent("CarDenting_Shop_Hammer3_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}



		S_HammerPlayerPrefs.HammerCheck = true;// for Hammer Animation
		PlayerPrefs.SetInt ("S_Hammer1" , 0); 
		PlayerPrefs.SetInt ("S_Hammer2" , 0); 
		PlayerPrefs.SetInt ("S_Hammer3" , 1); 
		PlayerPrefs.SetInt ("S_Hammer4" , 0); 
		PlayerPrefs.SetInt ("S_Hammer5" , 0); 
		PlayerPrefs.SetInt ("S_Hammer6" , 0);
		
		
		HammerTransform.SetActive (true);
		HammerArrow1.SetActive(true);
		WeldArrow1.SetActive(false);
		HammerAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke ("Hammer_Pannel",1.5f);
		
	}
	// === Hammer 4 === //
	public void Hammer4(){

		Analytics.CustomEvent("CarDenting_Shop_Hammer4_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}



		S_HammerPlayerPrefs.HammerCheck = true;// for Hammer Animation
		PlayerPrefs.SetInt ("S_Hammer1" , 0); 
		PlayerPrefs.SetInt ("S_Hammer2" , 0); 
		PlayerPrefs.SetInt ("S_Hammer3" , 0); 
		PlayerPrefs.SetInt ("S_Hammer4" , 1); 
		PlayerPrefs.SetInt ("S_Hammer5" , 0); 
		PlayerPrefs.SetInt ("S_Hammer6" , 0);
		
		
		HammerTransform.SetActive (true);
		HammerArrow1.SetActive(true);
		WeldArrow1.SetActive(false);
		HammerAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke ("Hammer_Pannel",1.5f);
		
	}
	// === Hammer 5 === //
	public void Hammer5(){

		Analytics.CustomEvent("CarDenting_Shop_Hammer5_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}



		S_HammerPlayerPrefs.HammerCheck = true;// for Hammer Animation
		PlayerPrefs.SetInt ("S_Hammer1" , 0); 
		PlayerPrefs.SetInt ("S_Hammer2" , 0); 
		PlayerPrefs.SetInt ("S_Hammer3" , 0); 
		PlayerPrefs.SetInt ("S_Hammer4" , 0); 
		PlayerPrefs.SetInt ("S_Hammer5" , 1); 
		PlayerPrefs.SetInt ("S_Hammer6" , 0);
		
		
		HammerTransform.SetActive (true);
		HammerArrow1.SetActive(true);
		WeldArrow1.SetActive(false);
		HammerAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke ("Hammer_Pannel",1.5f);
		
	}
	// === Hammer 6 === //
	public void Hammer6(){

		Analytics.CustomEvent("CarDenting_Shop_Hammer6_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}



		S_HammerPlayerPrefs.HammerCheck = true;// for Hammer Animation
		PlayerPrefs.SetInt ("S_Hammer1" , 0); 
		PlayerPrefs.SetInt ("S_Hammer2" , 0); 
		PlayerPrefs.SetInt ("S_Hammer3" , 0); 
		PlayerPrefs.SetInt ("S_Hammer4" , 0); 
		PlayerPrefs.SetInt ("S_Hammer5" , 0); 
		PlayerPrefs.SetInt ("S_Hammer6" , 1);
		
		
		HammerTransform.SetActive (true);
		HammerArrow1.SetActive(true);
		WeldArrow1.SetActive(false);
		HammerAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke ("Hammer_Pannel",1.5f);
		
	}
	/// <summary>
	/// Reached only through Invoke from the Hammer methods; it closes the hammer picker and
	/// Clickable.
	/// </summary>
	private void Hammer_Pannel(){
		
	
		HammerPannel.SetActive(false);
		Clickable.SetActive(false);
	}

	/// <summary>
	/// Reopens the hammer picker and hides the hammer tool; stored prefs and the flag stay
	/// unchanged.
	/// </summary>
	public void  Hammer_Pannel_Button(){
		Clickable.SetActive(true);
		HammerTransform.SetActive(false);
		HammerPannel.SetActive(true);
	}
	
	//---------Weld--------------//

	// === Weld 1 === //
	public void Weld1(){
		
		// Weld1 to Weld6 follow the same pattern. The analytics names use "Welding" while the
		// PlayerPrefs keys use "S_Weld".
		Analytics.CustomEvent("CarDenting_Shop_Welding1_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}



		// Static flag on another class, set true on every weld pick.
		S_WeldPlayerPrefs.WeldCheck = true;// for Weld Animation
		// One-hot write: the picked S_WeldN becomes 1 and the other five become 0.
		PlayerPrefs.SetInt ("S_Weld1" , 1); 
		PlayerPrefs.SetInt ("S_Weld2" , 0); 
		PlayerPrefs.SetInt ("S_Weld3" , 0); 
		PlayerPrefs.SetInt ("S_Weld4" , 0); 
		PlayerPrefs.SetInt ("S_Weld5" , 0); 
		PlayerPrefs.SetInt ("S_Weld6" , 0);

		
		WeldTransform.SetActive (true);
		// Only the weld arrow is switched here; the brush and hammer arrows keep their current
		// state.
		WeldArrow1.SetActive(true);
		WeldAnim.GetComponent<Animation> ().Play ("PannelDown");
		// Delayed, name-based call to Weld_Pannel, held back while timeScale is 0.
		Invoke ("Weld_Pannel",1.5f);
		
	}
	// === Weld 2 === //
	public void Weld2(){

		Analytics.CustomEvent("CarDenting_Shop_Welding2_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}


		S_WeldPlayerPrefs.WeldCheck = true;// for Weld Animation
		PlayerPrefs.SetInt ("S_Weld1" , 0); 
		PlayerPrefs.SetInt ("S_Weld2" , 1); 
		PlayerPrefs.SetInt ("S_Weld3" , 0); 
		PlayerPrefs.SetInt ("S_Weld4" , 0); 
		PlayerPrefs.SetInt ("S_Weld5" , 0); 
		PlayerPrefs.SetInt ("S_Weld6" , 0);

		
		WeldTransform.SetActive (true);
		WeldArrow1.SetActive(true);
		WeldAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Weld_Pannel",1.5f);
		
	}
	// === Weld 3 === //
	public void Weld3(){

		Analytics.CustomEvent("CarDenting_Shop_Welding3_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}

		S_WeldPlayerPrefs.WeldCheck = true;// for Weld Animation
		PlayerPrefs.SetInt ("S_Weld1" , 0); 
		PlayerPrefs.SetInt ("S_Weld2" , 0); 
		PlayerPrefs.SetInt ("S_Weld3" , 1); 
		PlayerPrefs.SetInt ("S_Weld4" , 0); 
		PlayerPrefs.SetInt ("S_Weld5" , 0); 
		PlayerPrefs.SetInt ("S_Weld6" , 0);

		
		WeldTransform.SetActive (true);
		WeldArrow1.SetActive(true);
		WeldAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Weld_Pannel",1.5f);
		
	}
	// === Weld 4 === //
	public void Weld4(){

		Analytics.CustomEvent("CarDenting_Shop_Welding4_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}


		S_WeldPlayerPrefs.WeldCheck = true;// for Weld Animation
		PlayerPrefs.SetInt ("S_Weld1" , 0); 
		PlayerPrefs.SetInt ("S_Weld2" , 0); 
		PlayerPrefs.SetInt ("S_Weld3" , 0); 
		PlayerPrefs.SetInt ("S_Weld4" , 1); 
		PlayerPrefs.SetInt ("S_Weld5" , 0); 
		PlayerPrefs.SetInt ("S_Weld6" , 0);

		
		WeldTransform.SetActive (true);
		WeldArrow1.SetActive(true);
		WeldAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke ("Weld_Pannel",1.5f);
		
	}
	// === Weld 5 === //
	public void Weld5(){

		Analytics.CustomEvent("CarDenting_Shop_Welding5_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}


		S_WeldPlayerPrefs.WeldCheck = true;// for Weld Animation
		PlayerPrefs.SetInt ("S_Weld1" , 0); 
		PlayerPrefs.SetInt ("S_Weld2" , 0); 
		PlayerPrefs.SetInt ("S_Weld3" , 0); 
		PlayerPrefs.SetInt ("S_Weld4" , 0); 
		PlayerPrefs.SetInt ("S_Weld5" , 1); 
		PlayerPrefs.SetInt ("S_Weld6" , 0);

		
		WeldTransform.SetActive (true);
		WeldArrow1.SetActive(true);
		WeldAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Weld_Pannel",1.5f);
		
	}
	// === Weld 6 === //
	public void Weld6(){

		Analytics.CustomEvent("CarDenting_Shop_Welding6_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}


		S_WeldPlayerPrefs.WeldCheck = true;// for Weld Animation
		PlayerPrefs.SetInt ("S_Weld1" , 0); 
		PlayerPrefs.SetInt ("S_Weld2" , 0); 
		PlayerPrefs.SetInt ("S_Weld3" , 0); 
		PlayerPrefs.SetInt ("S_Weld4" , 0); 
		PlayerPrefs.SetInt ("S_Weld5" , 0); 
		PlayerPrefs.SetInt ("S_Weld6" , 1);

		
		WeldTransform.SetActive (true);
		WeldArrow1.SetActive(true);
		WeldAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Weld_Pannel",1.5f);
		
	}
	/// <summary>
	/// Invoked 1.5 s after a weld pick; it hides the weld picker and Clickable.
	/// </summary>
	private void Weld_Pannel(){
		
	
		WeldPannel.SetActive(false);
		Clickable.SetActive(false);
	}

	/// <summary>
	/// Reopens the weld picker and hides the weld tool; stored prefs and the flag stay unchanged.
	/// </summary>
	public void  Weld_Pannel_Button(){
		Clickable.SetActive(true);
		WeldTransform.SetActive(false);
		WeldPannel.SetActive(true);
	}

	//---------Towel-------------//
	
	// === Towel 1 === //
	public void Towel1(){
		
		// Towel1 to Towel6 follow the same pattern with two differences: Clickable is hidden at
		// once rather than after the delay, and no arrow is switched.
		Analytics.CustomEvent("CarDenting_Shop_Towel1_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}


		// The flag is on a class named S_TowerPlayerPrefs, set true on every towel pick.
		S_TowerPlayerPrefs.TowelCheck = true;// for Towel Animation
		// One-hot write: the picked S_TowelN becomes 1 and the other five become 0.
		PlayerPrefs.SetInt ("S_Towel1" , 1); 
		PlayerPrefs.SetInt ("S_Towel2" , 0); 
		PlayerPrefs.SetInt ("S_Towel3" , 0); 
		PlayerPrefs.SetInt ("S_Towel4" , 0); 
		PlayerPrefs.SetInt ("S_Towel5" , 0); 
		PlayerPrefs.SetInt ("S_Towel6" , 0);
		
		// Clickable is hidden immediately here; Towel_Cross1 hides it again after the delay, which
		// has no further effect.
		Clickable.SetActive (false);
		TowelTransform.SetActive (true);
		// The animation plays on TowelPannelAnim, a separate object from the TowelPannel that is
		// hidden later.
		TowelPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
		// Delayed, name-based call to Towel_Cross1, which runs on scaled time like the other tool
		// delays.
		Invoke ("Towel_Cross1",1.5f);
		
	}
	// === Towel 2 === //
	public void Towel2(){

		Analytics.CustomEvent("CarDenting_Shop_Towel2_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}


		S_TowerPlayerPrefs.TowelCheck = true;// for Towel Animation
		PlayerPrefs.SetInt ("S_Towel1" , 0); 
		PlayerPrefs.SetInt ("S_Towel2" , 1); 
		PlayerPrefs.SetInt ("S_Towel3" , 0); 
		PlayerPrefs.SetInt ("S_Towel4" , 0); 
		PlayerPrefs.SetInt ("S_Towel5" , 0); 
		PlayerPrefs.SetInt ("S_Towel6" , 0);

		
		Clickable.SetActive (false);
		TowelTransform.SetActive (true);
		TowelPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Towel_Cross1",1.5f);
		
	}
	// === Towel 3 === //
	public void Towel3(){

		Analytics.CustomEvent("CarDenting_Shop_Towel3_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}


		S_TowerPlayerPrefs.TowelCheck = true;// for Towel Animation
		PlayerPrefs.SetInt ("S_Towel1" , 0); 
		PlayerPrefs.SetInt ("S_Towel2" , 0); 
		PlayerPrefs.SetInt ("S_Towel3" , 1); 
		PlayerPrefs.SetInt ("S_Towel4" , 0); 
		PlayerPrefs.SetInt ("S_Towel5" , 0); 
		PlayerPrefs.SetInt ("S_Towel6" , 0);

		
		Clickable.SetActive (false);
		TowelTransform.SetActive (true);
		TowelPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Towel_Cross1",1.5f);
		
	}
	// === Towel 4 === //
	public void Towel4(){

		Analytics.CustomEvent("CarDenting_Shop_Towel4_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}


		S_TowerPlayerPrefs.TowelCheck = true;// for Towel Animation
		PlayerPrefs.SetInt ("S_Towel1" , 0); 
		PlayerPrefs.SetInt ("S_Towel2" , 0); 
		PlayerPrefs.SetInt ("S_Towel3" , 0); 
		PlayerPrefs.SetInt ("S_Towel4" , 1); 
		PlayerPrefs.SetInt ("S_Towel5" , 0); 
		PlayerPrefs.SetInt ("S_Towel6" , 0);

		
		Clickable.SetActive (false);
		TowelTransform.SetActive (true);
		TowelPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Towel_Cross1",1.5f);
		
	}
	// === Towel 5 === //
	public void Towel5(){

		Analytics.CustomEvent("CarDenting_Shop_Towel5_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}


		S_TowerPlayerPrefs.TowelCheck = true;// for Towel Animation
		PlayerPrefs.SetInt ("S_Towel1" , 0); 
		PlayerPrefs.SetInt ("S_Towel2" , 0); 
		PlayerPrefs.SetInt ("S_Towel3" , 0); 
		PlayerPrefs.SetInt ("S_Towel4" , 0); 
		PlayerPrefs.SetInt ("S_Towel5" , 1); 
		PlayerPrefs.SetInt ("S_Towel6" , 0);

		
		Clickable.SetActive (false);
		TowelTransform.SetActive (true);
		TowelPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Towel_Cross1",1.5f);
		
	}
	// === Towel 6 === //
	public void Towel6(){

		Analytics.CustomEvent("CarDenting_Shop_Towel6_Select", new Dictionary<string, object>{});
		if(PlayerPrefs.GetInt("B") != 1)
		{
			AudioSource.PlayClipAtPoint (PannelOut , transform.position);
		}


		S_TowerPlayerPrefs.TowelCheck = true;// for Towel Animation
		PlayerPrefs.SetInt ("S_Towel1" , 0); 
		PlayerPrefs.SetInt ("S_Towel2" , 0); 
		PlayerPrefs.SetInt ("S_Towel3" , 0); 
		PlayerPrefs.SetInt ("S_Towel4" , 0); 
		PlayerPrefs.SetInt ("S_Towel5" , 0); 
		PlayerPrefs.SetInt ("S_Towel6" , 1);

		
		Clickable.SetActive (false);
		TowelTransform.SetActive (true);
		TowelPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
		Invoke ("Towel_Cross1",1.5f);
		
	}
	/// <summary>
	/// Invoked 1.5 s after a towel pick; it hides the towel picker and Clickable.
	/// </summary>
	private void Towel_Cross1(){
		
		
		TowelPannel.SetActive(false);
		Clickable.SetActive(false);
	}
	
	/// <summary>
	/// Reopens the towel picker, shows Clickable and hides the towel tool; stored prefs and the
	/// flag stay unchanged.
	/// </summary>
	public void Towel_Button(){
		Clickable.SetActive(true);
		TowelTransform.SetActive(false);
		TowelPannel.SetActive(true);
	}
	
}
