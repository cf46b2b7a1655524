/*
 * Pauses and resumes this scene, either by the Escape key (only while Back_Key_Functionality is
 * true) or by the menu and resume buttons. Pausing sets Time.timeScale to 0, turns off the Canvas
 * AudioListener, shows the menu panel and background particles, and disables ClickSound and the
 * first eight DragTransform components. Resuming does the reverse. The count field records whether
 * Escape last paused, so that each Escape press alternates between pausing and resuming.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Analytics;

public class CarFrame_TopView : MonoBehaviour
{
	public GameObject Click_Sound;
	public GameObject Menu_Pannel;
	public GameObject BG_Particle;
	public AudioClip Click;
	public GameObject Canvas;
	/// <summary>
	/// Every pause and resume path indexes 0 to 7. The array therefore needs at least eight
	/// entries, and each must carry a DragTransform, or GetComponent returns null and the call
	/// throws; any entries beyond index 7 are never toggled.
	/// </summary>
	public GameObject[] Frame_Transform;
	/// <summary>
	/// Static, so one value is shared by all instances; Escape is ignored until other code sets
	/// this to true.
	/// </summary>
	public static bool Back_Key_Functionality = false;


	void Start ()
	{
		
	}

	void Update () 
	{
		if (Back_Key_Functionality == true)
		{
			if(Input.GetKeyDown(KeyCode.Escape))
			{
				if (count == 0)
				{

					Analytics.CustomEvent ("CarFrameTopView_BackKey_Pause", new Dictionary<string, object>
                        { });
					// Update still runs at a time scale of 0, which is why a second Escape press
					// can resume.
					Time.timeScale = 0f;
					Canvas.GetComponent<AudioListener> ().enabled = false;
					
					// The click sound plays unless the "B" preference is exactly 1; a missing key
					// reads as 0, so the click plays.
					if (PlayerPrefs.GetInt ("B") != 1) {
						AudioSource.PlayClipAtPoint (Click, transform.position);
                    }
                    Menu_Pannel.SetActive (true);
					BG_Particle.SetActive (true);
					Click_Sound.GetComponent<ClickSound>().enabled = false;

					Frame_Transform [0].GetComponent<DragTransform> ().enabled = false;
					Frame_Transform [1].GetComponent<DragTransform> ().enabled = false;
					Frame_Transform [2].GetComponent<DragTransform> ().enabled = false;
					Frame_Transform [3].GetComponent<DragTransform> ().enabled = false;
					Frame_Transform [4].GetComponent<DragTransform> ().enabled = false;
					Frame_Transform [5].GetComponent<DragTransform> ().enabled = false;
					Frame_Transform [6].GetComponent<DragTransform> ().enabled = false;
					Frame_Transform [7].GetComponent<DragTransform> ().enabled = false;

					count++;
				} 
				else if (count == 1) 
				{
					Frame_Transform [0].GetComponent<DragTransform> ().enabled = true;
					Frame_Transform [1].GetComponent<DragTransform> ().enabled = true;
					Frame_Transform [2].GetComponent<DragTransform> ().enabled = true;
					Frame_Transform [3].GetComponent<DragTransform> ().enabled = true;
					Frame_Transform [4].GetComponent<DragTransform> ().enabled = true;
					Frame_Transform [5].GetComponent<DragTransform> ().enabled = true;
					Frame_Transform [6].GetComponent<DragTransform> ().enabled = true;
					Frame_Transform [7].GetComponent<DragTransform> ().enabled = true;

					Analytics.CustomEvent ("CarFrameTopView_BackKey_Resume", new Dictionary<string, object>
                        { });
					Canvas.GetComponent<AudioListener> ().enabled = true;
					Time.timeScale = 1f;
					BG_Particle.SetActive (false);
					
					if (PlayerPrefs.GetInt ("B") != 1) {
						AudioSource.PlayClipAtPoint (Click, transform.position);
					}
					
					Click_Sound.GetComponent<ClickSound>().enabled = true;
					Menu_Pannel.SetActive (false);
					count = 0;
				}  
			}
		}
	}

    public void MenuButton()
	{
		Analytics.CustomEvent ("CarFrameTopView_Pause", new Dictionary<string, object>
			{ });
		// After a button pause count is 0, so the next Escape runs the pause branch again rather
		// than the resume branch.
		count = 0;
		Time.timeScale = 0f;
		Canvas.GetComponent<AudioListener> ().enabled = false;

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		Menu_Pannel.SetActive (true);
		BG_Particle.SetActive (true);
		Click_Sound.GetComponent<ClickSound>().enabled = false;

		Frame_Transform [0].GetComponent<DragTransform> ().enabled = false;
		Frame_Transform [1].GetComponent<DragTransform> ().enabled = false;
		Frame_Transform [2].GetComponent<DragTransform> ().enabled = false;
		Frame_Transform [3].GetComponent<DragTransform> ().enabled = false;
		Frame_Transform [4].GetComponent<DragTransform> ().enabled = false;
		Frame_Transform [5].GetComponent<DragTransform> ().enabled = false;
		Frame_Transform [6].GetComponent<DragTransform> ().enabled = false;
		Frame_Transform [7].GetComponent<DragTransform> ().enabled = false;
	}

	public void ResumeButton ()
	{
		Analytics.CustomEvent ("CarFrameTopView_Resume", new Dictionary<string, object>
			{ });
		// Resetting count means the next Escape press pauses.
		count = 0;
		Time.timeScale = 1f;
        BG_Particle.SetActive(false);
        Canvas.GetComponent<AudioListener> ().enabled = true;

		if (PlayerPrefs.GetInt ("B") != 1) {
			AudioSource.PlayClipAtPoint (Click, transform.position);
		}
		
		Frame_Transform [0].GetComponent<DragTransform> ().enabled = true;
		Frame_Transform [1].GetComponent<DragTransform> ().enabled = true;
		Frame_Transform [2].GetComponent<DragTransform> ().enabled = true;
		Frame_Transform [3].GetComponent<DragTransform> ().enabled = true;
		Frame_Transform [4].GetComponent<DragTransform> ().enabled = true;
		Frame_Transform [5].GetComponent<DragTransform> ().enabled = true;
		Frame_Transform [6].GetComponent<DragTransform> ().enabled = true;
		Frame_Transform [7].GetComponent<DragTransform> ().enabled = true;
		
		Click_Sound.GetComponent<ClickSound>().enabled = true;
		Menu_Pannel.SetActive (false);
	}

	/// <summary>
	/// Hides only the panel; time scale, the audio listener, ClickSound and the drag components are
	/// left as they are.
	/// </summary>
	void Resume_Button ()
	{
		Menu_Pannel.SetActive (false);
	}

	/// <summary>
	/// 0 means not paused by Escape and 1 means paused by Escape; only Update sets it to 1.
	/// </summary>
	private int count = 0;

}
