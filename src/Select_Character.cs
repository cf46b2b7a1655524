/*
 * Drives the mechanic selection screen from UI buttons. Character_Mechanics1 to 4 highlight one of
 * four choices across the parallel Next, G and T arrays. Next1 to 4 log an Analytics event, open
 * the matching page and panel, and hide the selector. Home and the Escape key return to the main
 * menu through a short delayed scene load.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Analytics;

public class Select_Character : MonoBehaviour
{
	public GameObject Loading;
	public AudioClip Click;
	public GameObject Select_Character1;
	public GameObject Select_Character_Env;
	/// <summary>
	/// This array and Select_Character_Next_Pannel are indexed together. Each NextN shows index N-1
	/// of both and hides the other three, so both arrays need at least four elements.
	/// </summary>
	public GameObject[] Select_Character_Next;
	public GameObject[] Select_Character_Next_Pannel;
	public GameObject Not_Enough_Cash;
	/// <summary>
	/// Next, T and G are parallel arrays of at least four entries. Character_MechanicsN turns on
	/// entry N-1 in each and turns off the rest; for example, Character_Mechanics3 leaves only
	/// Next[2], G[2] and T[2] active.
	/// </summary>
	public GameObject[] Next,T,G;
	
    void  Start()
    {
    }
    public void Character_Mechanics1()
    {
	Next[0].SetActive(true);
	Next[1].SetActive(false);
	Next[2].SetActive(false);
	Next[3].SetActive(false);
	G[0].SetActive(true);
	G[1].SetActive(false);
	G[2].SetActive(false);
	G[3].SetActive(false);
	T[0].SetActive(true);
	T[1].SetActive(false);
	T[2].SetActive(false);
	T[3].SetActive(false);
    }
    public void Character_Mechanics2()
    {
	Next[0].SetActive(false);
	Next[1].SetActive(true);
	Next[2].SetActive(false);
	Next[3].SetActive(false);
	G[0].SetActive(false);
	G[1].SetActive(true);
	G[2].SetActive(false);
	G[3].SetActive(false);
	T[0].SetActive(false);
	T[1].SetActive(true);
	T[2].SetActive(false);
	T[3].SetActive(false);	
    }
    public void Character_Mechanics3()
    {
	Next[0].SetActive(false);
	Next[1].SetActive(false);
	Next[2].SetActive(true);
	Next[3].SetActive(false);
	G[0].SetActive(false);
	G[1].SetActive(false);
	G[2].SetActive(true);
	G[3].SetActive(false);
	T[0].SetActive(false);
	T[1].SetActive(false);
	T[2].SetActive(true);
	T[3].SetActive(false);
    }
    public void Character_Mechanics4()
    {
	Next[0].SetActive(false);
	Next[1].SetActive(false);
    
	Next[2].SetActive(false);
	Next[3].SetActive(true);
	G[0].SetActive(false);
	G[1].SetActive(false);
    
	G[2].SetActive(false);
	G[3].SetActive(true);
	T[0].SetActive(false);
	T[1].SetActive(false);

	T[2].SetActive(false);	
	T[3].SetActive(true);	
    }

	public void Next1()
	{
	// The event carries an empty parameter dictionary, so only the event name is recorded.
	Analytics.CustomEvent("Mechanics_1_Select", new Dictionary<string, object>());	
	Select_Character_Next[0].SetActive(true);
	Select_Character_Next[1].SetActive(false);
	Select_Character_Next[2].SetActive(false);
	Select_Character_Next[3].SetActive(false);

	Select_Character_Next_Pannel[0].SetActive(true);
	Select_Character_Next_Pannel[1].SetActive(false);
	Select_Character_Next_Pannel[2].SetActive(false);
	Select_Character_Next_Pannel[3].SetActive(false);

	Select_Character1.SetActive(false);
	Select_Character_Env.SetActive(false);
	}
	public void Next2()
	{
	Analytics.CustomEvent("Mechanics_2_Select", new Dictionary<string, object>());	
	Select_Character_Next[0].SetActive(false);
	Select_Character_Next[1].SetActive(true);
	Select_Character_Next[2].SetActive(false);
	Select_Character_Next[3].SetActive(false);

	Select_Character_Next_Pannel[0].SetActive(false);
	Select_Character_Next_Pannel[1].SetActive(true);
	Select_Character_Next_Pannel[2].SetActive(false);
	Select_Character_Next_Pannel[3].SetActive(false);

	Select_Character1.SetActive(false);
	Select_Character_Env.SetActive(false);
	}

public void Next3()
	{
	Analytics.CustomEvent("Mechanics_3_Select", new Dictionary<string, object>());	
	Select_Character_Next[0].SetActive(false);
	Select_Character_Next[1].SetActive(false);
	Select_Character_Next[2].SetActive(true);
	Select_Character_Next[3].SetActive(false);

	Select_Character_Next_Pannel[0].SetActive(false);
	Select_Character_Next_Pannel[1].SetActive(false);
	Select_Character_Next_Pannel[2].SetActive(true);
	Select_Character_Next_Pannel[3].SetActive(false);

	Select_Character1.SetActive(false);
	Select_Character_Env.SetActive(false);
	}

public void Next4()
	{
	Analytics.CustomEvent("Mechanics_4_Select", new Dictionary<string, object>());
	Select_Character_Next[0].SetActive(false);
	Select_Character_Next[1].SetActive(false);
	Select_Character_Next[2].SetActive(false);
	Select_Character_Next[3].SetActive(true);

	Select_Character_Next_Pannel[0].SetActive(false);
	Select_Character_Next_Pannel[1].SetActive(false);
	Select_Character_Next_Pannel[2].SetActive(false);
	Select_Character_Next_Pannel[3].SetActive(true);

	Select_Character1.SetActive(false);
	Select_Character_Env.SetActive(false);
	}
 public void Ads()
 {
 Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
 Not_Enough_Cash.SetActive(true);
 }
public void Home()
{
       // The click plays unless the saved int "B" equals 1. A missing key reads as 0, so the sound
       // plays by default.
       if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
	
	Analytics.CustomEvent("Select_Mechanics_Back_MainMenu", new Dictionary<string, object>());
	Loading.SetActive(true);
      // Loading is turned on first and the scene change waits 0.1 s, which gives it frames to
      // appear before Select_Character_B2 runs.
      Invoke("Select_Character_B2", 0.1f);
}
    void Select_Character_B2()
    {
        Select_Character1.SetActive(false);
        Select_Character_Env.SetActive(false);
        // Static fields keep their value across a scene load, so this flag is set before the load
        // starts.
        CheckMainMenuLoad.Tab_2_Continue = true;
        // LoadLevelAsync starts loading "MainMenu" by name without blocking, and that scene
        // replaces the current one once loading finishes.
        Application.LoadLevelAsync("MainMenu");
    }	
    void Update()
    {
        // The Escape key runs the same steps as Home, except that the Analytics event is sent
        // before the click sound.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
	        Analytics.CustomEvent("Select_Mechanics_BackKey", new Dictionary<string, object>());
 	        if (PlayerPrefs.GetInt("B") != 1)
        	{
        	    AudioSource.PlayClipAtPoint(Click, transform.position);
        	}
		Loading.SetActive(true);
      		Invoke("Select_Character_B2", 0.1f);
        }
    }
}
