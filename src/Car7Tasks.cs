/*
 * Drives a fueling screen's pause menu and two item pickers. Pausing, by Escape or MenuButton,
 * zeroes Time.timeScale, turns off the Canvas AudioListener, shows Menu_Pannel and BG_Particle,
 * and disables the five DragTransform components and the ClickSound component; resuming reverses
 * each step. The count field lets the same Escape key alternate between the two branches. Each
 * BottleN or FuelFillerN handler stores a one-hot choice in PlayerPrefs, raises a static check
 * flag on another class and plays "PannelDown". After 1.5 s of scaled time it hides the picker
 * panel and the Clickable object, and the matching _Button method brings them back.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;

public class Car7Tasks : MonoBehaviour
{
	/// <summary>
	/// Only its AudioListener is used here: it is disabled while paused and re-enabled on resume.
	/// </summary>
	public GameObject Canvas;
	public GameObject BG_Particle;

	/// <summary>
	/// Click plays on pause and resume, and PannelOut plays when a bottle or fuel filler is picked;
	/// both are skipped when PlayerPrefs key "B" holds 1.
	/// </summary>
	public AudioClip Click,PannelOut;

	public GameObject Clickable;
	/// <summary>
	/// BottleTransform is shown when a bottle is picked and hidden again by Bottle_Pannel_Button;
	/// BottlePannel is the picker hidden after the delay; BottleAnim carries the Animation that
	/// plays "PannelDown".
	/// </summary>
	public GameObject BottleTransform, BottlePannel, BottleAnim;
	/// <summary>
	/// The FuelFiller trio has the same roles as the Bottle trio. Each of the five ...Transform
	/// objects needs a DragTransform component, because pausing and resuming fetch one from each
	/// and accessing enabled on a missing component throws.
	/// </summary>
	public GameObject FuelFillerTransform, FuelFillerPannel, FuelFillerAnim, TrayTransform, PipeTransform, CapTransform;  
	public GameObject Show_Object;
	/// <summary>
	/// Must carry a ClickSound component, which is toggled together with the drag components.
	/// </summary>
	public GameObject Click_Sound;

	public GameObject Menu_Pannel;

	/// <summary>
	/// Escape toggle state: 0 means the next Escape pauses, and 1 means it resumes. Only the Escape
	/// pause branch sets it to 1.
	/// </summary>
	int count;
	/// <summary>
	/// Public and static, so one value is shared by every instance; Escape is ignored until other
	/// code sets it true, since nothing in this class does.
	/// </summary>
	public static bool Back_Key_Functionality=false;

	// Use this for initialization
	void Start ()
	{
	}

	// Update is called once per frame
	void Update ()
	{
		// Polled every frame; Update still runs when timeScale is 0, so Escape can resume the
		// game.
		if (Back_Key_Functionality) {
			if (Input.GetKeyDown (KeyCode.Escape)) {
				if (count == 0) {
					Analytics.CustomEvent ("CarFuel_BackKey_Pause", new Dictionary<string, object> ());
					// Stopping scaled time also holds any pending Bottle_Pannel or
					// FuelFiller_Pannel1 Invoke until timeScale returns to 1.
					Time.timeScale = 0;
					Canvas.GetComponent<AudioListener> ().enabled = false;
					
					if (PlayerPrefs.GetInt ("B") != 1) {
						AudioSource.PlayClipAtPoint (Click, transform.position);
					}
					
					Menu_Pannel.SetActive (true);
					BG_Particle.SetActive (true);
					
					BottleTransform.GetComponent<DragTransform> ().enabled = false;
					FuelFillerTransform.GetComponent<DragTransform> ().enabled = false;
					TrayTransform.GetComponent<DragTransform> ().enabled = false;
					PipeTransform.GetComponent<DragTransform> ().enabled = false;
					CapTransform.GetComponent<DragTransform> ().enabled = false;
					
					Click_Sound.GetComponent<ClickSound> ().enabled = false;
					
					// Moves count to 1 so the next Escape takes the resume branch.
					count++;
				} else if (count == 1) {
					Analytics.CustomEvent ("CarFuel_BackKey_Resume", new Dictionary<string, object> ());
					Time.timeScale = 1;
					Canvas.GetComponent<AudioListener> ().enabled = true;
					
					BG_Particle.SetActive (false);
					
					if (PlayerPrefs.GetInt ("B") != 1) {
						AudioSource.PlayClipAtPoint (Click, transform.position);
					}
					
					BottleTransform.GetComponent<DragTransform> ().enabled = true;
					FuelFillerTransform.GetComponent<DragTransform> ().enabled = true;
					TrayTransform.GetComponent<DragTransform> ().enabled = true;
					PipeTransform.GetComponent<DragTransform> ().enabled = true;
					CapTransform.GetComponent<DragTransform> ().enabled = true;
					
					Click_Sound.GetComponent<ClickSound> ().enabled = true;
					Click_Sound.GetComponent<ClickSound> ().enabled = true;
					
					Menu_Pannel.SetActive (false);
					count = 0;
				}
			}
		}
	}

	//Menu Button Functions
	public void MenuButton ()
	{
		// Button counterpart of the Escape pause, logged under its own analytics event name.
		Analytics.CustomEvent ("CarFuel_Pause", new Dictionary<string, object> ());
		Time.timeScale = 0;
		// Sets count to 0 rather than 1, so after a button pause the next Escape runs the pause
		// branch again instead of resuming.
		count = 0;

		Canvas.GetComponent<AudioListener> ().enabled = false;
		
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		
		Menu_Pannel.SetActive (true);
		BG_Particle.SetActive (true);
		
		BottleTransform.GetComponent<DragTransform> ().enabled = false;
		FuelFillerTransform.GetComponent<DragTransform> ().enabled = false;
		TrayTransform.GetComponent<DragTransform> ().enabled = false;
		PipeTransform.GetComponent<DragTransform> ().enabled = false;
		CapTransform.GetComponent<DragTransform> ().enabled = false;
		
		Click_Sound.GetComponent<ClickSound> ().enabled = false;
	}

	public void ResumeButton ()
	{
		Analytics.CustomEvent ("CarFuel_Resume", new Dictionary<string, object> ());
		Time.timeScale = 1;
		// Resets the Escape toggle so the next Escape pauses, whichever way the game was paused.
		count = 0;

		Canvas.GetComponent<AudioListener> ().enabled = true;
		
		BG_Particle.SetActive (false);
		
		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		
		BottleTransform.GetComponent<DragTransform> ().enabled = true;
		FuelFillerTransform.GetComponent<DragTransform> ().enabled = true;
		TrayTransform.GetComponent<DragTransform> ().enabled = true;
		PipeTransform.GetComponent<DragTransform> ().enabled = true;
		CapTransform.GetComponent<DragTransform> ().enabled = true;
		
		Click_Sound.GetComponent<ClickSound> ().enabled = true;
		Click_Sound.GetComponent<ClickSound> ().enabled = true;
		
		Menu_Pannel.SetActive (false);
	}
	


//Bottle
	public void Bottle1 (){
		// Bottle1 to Bottle6 differ only in the event name and in which key gets 1. For example,
		// Bottle3 writes Bottle3=1 and 0 to the other five keys, so exactly one bottle key reads 1
		// after any of these handlers runs.
		Analytics.CustomEvent("CarFueling_Bottle1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B")!=1){
			AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}
		// Static flag on Bottle_PlayerPrefs; this class only ever sets it to true.
		Bottle_PlayerPrefs.Bottle_Check=true;
		PlayerPrefs.SetInt("Bottle1",1);
		PlayerPrefs.SetInt("Bottle2",0);
		PlayerPrefs.SetInt("Bottle3",0);
		PlayerPrefs.SetInt("Bottle4",0);
		PlayerPrefs.SetInt("Bottle5",0);
		PlayerPrefs.SetInt("Bottle6",0);
		BottleTransform.SetActive(true);
		BottleAnim.GetComponent<Animation>().Play("PannelDown");
		// Invoke runs on scaled time, so a pause during the 1.5 s wait delays the panel hiding.
		// Each tap queues its own call.
		Invoke("Bottle_Pannel",1.5f);
	}
	public void Bottle2 (){
		Analytics.CustomEvent("CarFueling_Bottle2_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B")!=1){
			AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}
		Bottle_PlayerPrefs.Bottle_Check=true;
		PlayerPrefs.SetInt("Bottle1",0);
		PlayerPrefs.SetInt("Bottle2",1);
		PlayerPrefs.SetInt("Bottle3",0);
		PlayerPrefs.SetInt("Bottle4",0);
		PlayerPrefs.SetInt("Bottle5",0);
		PlayerPrefs.SetInt("Bottle6",0);
		BottleTransform.SetActive(true);
		BottleAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("Bottle_Pannel",1.5f);
	}
	public void Bottle3 (){
		Analytics.CustomEvent("CarFueling_Bottle3_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B")!=1){
			AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}
		Bottle_PlayerPrefs.Bottle_Check=true;
		PlayerPrefs.SetInt("Bottle1",0);
		PlayerPrefs.SetInt("Bottle2",0);
		PlayerPrefs.SetInt("Bottle3",1);
		PlayerPrefs.SetInt("Bottle4",0);
		PlayerPrefs.SetInt("Bottle5",0);
		PlayerPrefs.SetInt("Bottle6",0);
		BottleTransform.SetActive(true);
		BottleAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("Bottle_Pannel",1.5f);
	}
	public void Bottle4 (){
		Analytics.CustomEvent("CarFueling_Bottle4_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B")!=1){
			AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}
		Bottle_PlayerPrefs.Bottle_Check=true;
		PlayerPrefs.SetInt("Bottle1",0);
		PlayerPrefs.SetInt("Bottle2",0);
		PlayerPrefs.SetInt("Bottle3",0);
		PlayerPrefs.SetInt("Bottle4",1);
		PlayerPrefs.SetInt("Bottle5",0);
		PlayerPrefs.SetInt("Bottle6",0);
		BottleTransform.SetActive(true);
		BottleAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("Bottle_Pannel",1.5f);
	}
	public void Bottle5 (){
		Analytics.CustomEvent("CarFueling_Bottle5_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B")!=1){
			AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}
		Bottle_PlayerPrefs.Bottle_Check=true;
		PlayerPrefs.SetInt("Bottle1",0);
		PlayerPrefs.SetInt("Bottle2",0);
		PlayerPrefs.SetInt("Bottle3",0);
		PlayerPrefs.SetInt("Bottle4",0);
		PlayerPrefs.SetInt("Bottle5",1);
		PlayerPrefs.SetInt("Bottle6",0);
		BottleTransform.SetActive(true);
		BottleAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("Bottle_Pannel",1.5f);
	}
	public void Bottle6 (){
		Analytics.CustomEvent("CarFueling_Bottle6_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B")!=1){
			AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}
		Bottle_PlayerPrefs.Bottle_Check=true;
		PlayerPrefs.SetInt("Bottle1",0);
		PlayerPrefs.SetInt("Bottle2",0);
		PlayerPrefs.SetInt("Bottle3",0);
		PlayerPrefs.SetInt("Bottle4",0);
		PlayerPrefs.SetInt("Bottle5",0);
		PlayerPrefs.SetInt("Bottle6",1);
		BottleTransform.SetActive(true);
		BottleAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("Bottle_Pannel",1.5f);
	}

	/// <summary>
	/// Reached only through the delayed Invoke. It hides the picker and Clickable while
	/// BottleTransform stays active.
	/// </summary>
	void Bottle_Pannel(){
		BottlePannel.SetActive(false);
		Clickable.SetActive(false);
	}

	/// <summary>
	/// Reverses Bottle_Pannel and also hides BottleTransform, returning the picker to its state
	/// before a selection.
	/// </summary>
	public void Bottle_Pannel_Button(){
		Clickable.SetActive(true);
		BottleTransform.SetActive(false);
		BottlePannel.SetActive(true);
	}

//FuelFiller
	public void FuelFiller1 (){
		Analytics.CustomEvent("CarFueling_Fuel1_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B")!=1){
			AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}
		// Follows the bottle handlers' pattern, using keys FuelFiller1 to FuelFiller6 and
		// FuelFillerPlayerPrefs.FuelFiller_Check. Here the object is activated before the keys are
		// written.
		FuelFillerPlayerPrefs.FuelFiller_Check=true;
		FuelFillerTransform.SetActive(true);
		PlayerPrefs.SetInt("FuelFiller1",1);
		PlayerPrefs.SetInt("FuelFiller2",0);
		PlayerPrefs.SetInt("FuelFiller3",0);
		PlayerPrefs.SetInt("FuelFiller4",0);
		PlayerPrefs.SetInt("FuelFiller5",0);
		PlayerPrefs.SetInt("FuelFiller6",0);
		FuelFillerAnim.GetComponent<Animation>().Play("PannelDown");
		// Fires FuelFiller_Pannel1 after 1.5 s of scaled time.
		Invoke("FuelFiller_Pannel1",1.5f);
	}
	public void FuelFiller2 (){
		Analytics.CustomEvent("CarFueling_Fuel2_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B")!=1){
			AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}
		FuelFillerPlayerPrefs.FuelFiller_Check=true;
		FuelFillerTransform.SetActive(true);
		PlayerPrefs.SetInt("FuelFiller1",0);
		PlayerPrefs.SetInt("FuelFiller2",1);
		PlayerPrefs.SetInt("FuelFiller3",0);
		PlayerPrefs.SetInt("FuelFiller4",0);
		PlayerPrefs.SetInt("FuelFiller5",0);
		PlayerPrefs.SetInt("FuelFiller6",0);
		FuelFillerAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("FuelFiller_Pannel1",1.5f);
	}
	public void FuelFiller3 (){
		Analytics.CustomEvent("CarFueling_Fuel3_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B")!=1){
			AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}
		FuelFillerPlayerPrefs.FuelFiller_Check=true;
		FuelFillerTransform.SetActive(true);
		PlayerPrefs.SetInt("FuelFiller1",0);
		PlayerPrefs.SetInt("FuelFiller2",0);
		PlayerPrefs.SetInt("FuelFiller3",1);
		PlayerPrefs.SetInt("FuelFiller4",0);
		PlayerPrefs.SetInt("FuelFiller5",0);
		PlayerPrefs.SetInt("FuelFiller6",0);
		FuelFillerAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("FuelFiller_Pannel1",1.5f);
	}
	public void FuelFiller4 (){
		Analytics.CustomEvent("CarFueling_Fuel4_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B")!=1){
			AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}
		FuelFillerPlayerPrefs.FuelFiller_Check=true;
		FuelFillerTransform.SetActive(true);
		PlayerPrefs.SetInt("FuelFiller1",0);
		PlayerPrefs.SetInt("FuelFiller2",0);
		PlayerPrefs.SetInt("FuelFiller3",0);
		PlayerPrefs.SetInt("FuelFiller4",1);
		PlayerPrefs.SetInt("FuelFiller5",0);
		PlayerPrefs.SetInt("FuelFiller6",0);
		FuelFillerAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("FuelFiller_Pannel1",1.5f);
	}
	public void FuelFiller5 (){
		Analytics.CustomEvent("CarFueling_Fuel5_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B")!=1){
			AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}
		FuelFillerPlayerPrefs.FuelFiller_Check=true;
		FuelFillerTransform.SetActive(true);
		PlayerPrefs.SetInt("FuelFiller1",0);
		PlayerPrefs.SetInt("FuelFiller2",0);
		PlayerPrefs.SetInt("FuelFiller3",0);
		PlayerPrefs.SetInt("FuelFiller4",0);
		PlayerPrefs.SetInt("FuelFiller5",1);
		PlayerPrefs.SetInt("FuelFiller6",0);
		FuelFillerAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("FuelFiller_Pannel1",1.5f);
	}
	public void FuelFiller6 (){
		Analytics.CustomEvent("CarFueling_Fuel6_Select", new Dictionary<string, object>());
		if(PlayerPrefs.GetInt("B")!=1){
			AudioSource.PlayClipAtPoint(PannelOut,transform.position);
		}
		FuelFillerPlayerPrefs.FuelFiller_Check=true;
		FuelFillerTransform.SetActive(true);
		PlayerPrefs.SetInt("FuelFiller1",0);
		PlayerPrefs.SetInt("FuelFiller2",0);
		PlayerPrefs.SetInt("FuelFiller3",0);
		PlayerPrefs.SetInt("FuelFiller4",0);
		PlayerPrefs.SetInt("FuelFiller5",0);
		PlayerPrefs.SetInt("FuelFiller6",1);
		FuelFillerAnim.GetComponent<Animation>().Play("PannelDown");
		Invoke("FuelFiller_Pannel1",1.5f);
	}
	void FuelFiller_Pannel1(){
		FuelFillerPannel.SetActive(false);
		Clickable.SetActive(false);
	}
	/// <summary>
	/// Shows the picker and Clickable again but, unlike Bottle_Pannel_Button, leaves
	/// FuelFillerTransform active.
	/// </summary>
	public void FuelFiller_Pannel_Button(){
		Clickable.SetActive(true);
		FuelFillerPannel.SetActive(true);
	}




	
}
