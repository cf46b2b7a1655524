/*
 * Freezes and unfreezes a scene whose draggable parts all use DragTransform. The Escape key
 * toggles the pause in Update, and the UI buttons call MenuButton and ResumeButton. A pause sets
 * timeScale to 0, shows the menu panel and background particles, and turns off the Canvas
 * AudioListener, the ClickSound component and every DragTransform. A resume reverses each step.
 * The private count decides which way the next Escape goes, and every transition sends an
 * analytics event and, unless preference "B" is 1, a click sound.
 */
using System.Collections.Generic;
using UnityEngine.Analytics;
using UnityEngine;
using UnityEngine.SceneManagement;

public class CarFrame_TasksFrontBumper : MonoBehaviour {
    public GameObject Click_Sound, Menu_Pannel, BG_Particle;
    public AudioClip Click;
    public GameObject Canvas;
    /// <summary>
    /// Needs at least eight entries, indices 0 to 7, each carrying a DragTransform; a shorter array
    /// or a missing component throws partway through a transition.
    /// </summary>
    public GameObject[] Frame_Transform;

    private int count;
    /// <summary>
    /// Shared by all instances of this class and false until set elsewhere; the Escape handling
    /// below does nothing until it becomes true.
    /// </summary>
    public static bool Back_Key_Functionality = false;

    // Use this for initialization
    void Start() {
		
	}
	
	// Update is called once per frame
	void Update () {
        if (Back_Key_Functionality && Input.GetKeyDown(KeyCode.Escape)) {
            if (count == 0) {
                Analytics.CustomEvent("CarFrameFrontBumper_BackKey_Pause", new Dictionary<string, object>());
                // A timeScale of 0 stops scaled time and physics steps but not Update, so this
                // method can still see the resume key press.
                Time.timeScale = 0;
                Canvas.GetComponent<AudioListener>().enabled = false;
                if (PlayerPrefs.GetInt("B") != 1) {
                    AudioSource.PlayClipAtPoint(Click, this.transform.position);
                }
                Menu_Pannel.SetActive(true);
                BG_Particle.SetActive(true);
                Click_Sound.GetComponent<ClickSound>().enabled = false;
                Frame_Transform[0].GetComponent<DragTransform>().enabled = false;
                Frame_Transform[1].GetComponent<DragTransform>().enabled = false;
                Frame_Transform[2].GetComponent<DragTransform>().enabled = false;
                Frame_Transform[3].GetComponent<DragTransform>().enabled = false;
                Frame_Transform[4].GetComponent<DragTransform>().enabled = false;
                Frame_Transform[5].GetComponent<DragTransform>().enabled = false;
                Frame_Transform[6].GetComponent<DragTransform>().enabled = false;
                Frame_Transform[7].GetComponent<DragTransform>().enabled = false;
                // With count at 1, the next Escape takes the resume branch.
                count++;
            } else if (count == 1) {
                Frame_Transform[0].GetComponent<DragTransform>().enabled = true;
                Frame_Transform[1].GetComponent<DragTransform>().enabled = true;
                Frame_Transform[2].GetComponent<DragTransform>().enabled = true;
                Frame_Transform[3].GetComponent<DragTransform>().enabled = true;
                Frame_Transform[4].GetComponent<DragTransform>().enabled = true;
                Frame_Transform[5].GetComponent<DragTransform>().enabled = true;
                Frame_Transform[6].GetComponent<DragTransform>().enabled = true;
                Frame_Transform[7].GetComponent<DragTransform>().enabled = true;
                Analytics.CustomEvent("CarFrameFrontBumper_BackKey_Resume", new Dictionary<string, object>());
                Canvas.GetComponent<AudioListener>().enabled = true;
                Time.timeScale = 1;
                BG_Particle.SetActive(false);
                if (PlayerPrefs.GetInt("B") != 1) {
                    AudioSource.PlayClipAtPoint(Click, this.transform.position);
                }
                Click_Sound.GetComponent<ClickSound>().enabled = true;
                Menu_Pannel.SetActive(false);
                // Resetting to 0 lets the following Escape pause again, so the key alternates
                // pause, resume, pause.
                count = 0;
            }
        }
    }

    /// <summary>
    /// Pauses with the same steps as the key branch. Setting count to 0 rather than 1 means a later
    /// Escape runs the pause steps again rather than resuming.
    /// </summary>
    public void MenuButton()
    {
        Analytics.CustomEvent("CarFrameFrontBumper_Pause", new Dictionary<string, object>());
        count = 0;
        Time.timeScale = 0;
        Canvas.GetComponent<AudioListener>().enabled = false;
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, this.transform.position);
        }
        Menu_Pannel.SetActive(true);
        BG_Particle.SetActive(true);
        Click_Sound.GetComponent<ClickSound>().enabled = false;
        Frame_Transform[0].GetComponent<DragTransform>().enabled = false;
        Frame_Transform[1].GetComponent<DragTransform>().enabled = false;
        Frame_Transform[2].GetComponent<DragTransform>().enabled = false;
        Frame_Transform[3].GetComponent<DragTransform>().enabled = false;
        Frame_Transform[4].GetComponent<DragTransform>().enabled = false;
        Frame_Transform[5].GetComponent<DragTransform>().enabled = false;
        Frame_Transform[6].GetComponent<DragTransform>().enabled = false;
        Frame_Transform[7].GetComponent<DragTransform>().enabled = false;
    }
    /// <summary>
    /// The button route out of the pause, matching the key's resume branch step for step. It also
    /// resets count to 0.
    /// </summary>
    public void ResumeButton()
    {
        Analytics.CustomEvent("CarFrameFrontBumper_Resume", new Dictionary<string, object>());
        count = 0;
        Time.timeScale = 1;
        BG_Particle.SetActive(false);
        Canvas.GetComponent<AudioListener>().enabled = true;
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, this.transform.position);
        }
        Frame_Transform[0].GetComponent<DragTransform>().enabled = true;
        Frame_Transform[1].GetComponent<DragTransform>().enabled = true;
        Frame_Transform[2].GetComponent<DragTransform>().enabled = true;
        Frame_Transform[3].GetComponent<DragTransform>().enabled = true;
        Frame_Transform[4].GetComponent<DragTransform>().enabled = true;
        Frame_Transform[5].GetComponent<DragTransform>().enabled = true;
        Frame_Transform[6].GetComponent<DragTransform>().enabled = true;
        Frame_Transform[7].GetComponent<DragTransform>().enabled = true;
        Click_Sound.GetComponent<ClickSound>().enabled = true;
        Menu_Pannel.SetActive(false);
    }
    /// <summary>
    /// Hides only the menu panel; it leaves the time scale, the listener and the drag components
    /// unchanged.
    /// </summary>
    void Resume_Button()
    {
        Menu_Pannel.SetActive(false);
    }
}
