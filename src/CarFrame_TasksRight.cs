/*
 * Provides pause and resume for a scene in which fifteen Frame_Transform objects are moved through
 * FrameDragTransform components. Escape, read in Update, alternates between pausing and resuming,
 * tracked by the private count. MenuButton and ResumeButton give the same two transitions to UI
 * buttons and set count back to 0. Pausing stops time with timeScale 0, shows the panel and
 * particles, turns off the Canvas AudioListener and ClickSound, and disables every
 * FrameDragTransform. Resuming restores all of it. Every transition reports an analytics event and
 * plays a click unless preference "B" is 1.
 */
using System.Collections.Generic;
using UnityEngine.Analytics;
using UnityEngine;
using UnityEngine.SceneManagement;

public class CarFrame_TasksRight : MonoBehaviour {
    public GameObject Click_Sound, Menu_Pannel, BG_Particle;
    public AudioClip Click;
    public GameObject Canvas;
    /// <summary>
    /// Indices 0 to 14 are each read for a FrameDragTransform, so the array needs at least fifteen
    /// entries. A shorter array, or an entry without the component, throws partway through a pause
    /// or resume and leaves some parts toggled and others not.
    /// </summary>
    public GameObject[] Frame_Transform;

    /// <summary>
    /// Only 0 or 1: the Escape pause branch sets 1 and every other path sets 0.
    /// </summary>
    private int count;
    /// <summary>
    /// One static flag is shared by all instances of this class. It starts false, and until it is
    /// set true, Escape is ignored here.
    /// </summary>
    public static bool Back_Key_Functionality = false;

    // Use this for initialization
    void Start() {
		
	}
	
	// Update is called once per frame
	void Update () {
        // Pressing Escape once gives a single GetKeyDown frame, so one press moves the state
        // exactly one step. This keeps working while timeScale is 0, because Update is still
        // called each frame.
        if (Back_Key_Functionality && Input.GetKeyDown(KeyCode.Escape)) {
            if (count == 0) {
                // This class reports its events under names beginning CarFrameLeft_, so its
                // analytics data is found under those names.
                Analytics.CustomEvent("CarFrameLeft_BackKey_Pause", new Dictionary<string, object>());
                Time.timeScale = 0;
                // Disabling the AudioListener on Canvas is undone only by the resume branch or
                // ResumeButton.
                Canvas.GetComponent<AudioListener>().enabled = false;
                if (PlayerPrefs.GetInt("B") != 1) {
                    AudioSource.PlayClipAtPoint(Click, this.transform.position);
                }
                Menu_Pannel.SetActive(true);
                BG_Particle.SetActive(true);
                Click_Sound.GetComponent<ClickSound>().enabled = false;
                // Turns off dragging on all fifteen parts so they can't be moved behind the menu.
                Frame_Transform[0].GetComponent<FrameDragTransform>().enabled = false;
                Frame_Transform[1].GetComponent<FrameDragTransform>().enabled = false;
                Frame_Transform[2].GetComponent<FrameDragTransform>().enabled = false;
                Frame_Transform[3].GetComponent<FrameDragTransform>().enabled = false;
                Frame_Transform[4].GetComponent<FrameDragTransform>().enabled = false;
                Frame_Transform[5].GetComponent<FrameDragTransform>().enabled = false;
                Frame_Transform[6].GetComponent<FrameDragTransform>().enabled = false;
                Frame_Transform[7].GetComponent<FrameDragTransform>().enabled = false;
                Frame_Transform[8].GetComponent<FrameDragTransform>().enabled = false;
                Frame_Transform[9].GetComponent<FrameDragTransform>().enabled = false;
                Frame_Transform[10].GetComponent<FrameDragTransform>().enabled = false;
                Frame_Transform[11].GetComponent<FrameDragTransform>().enabled = false;
                Frame_Transform[12].GetComponent<FrameDragTransform>().enabled = false;
                Frame_Transform[13].GetComponent<FrameDragTransform>().enabled = false;
                Frame_Transform[14].GetComponent<FrameDragTransform>().enabled = false;
                // count becomes 1, so the next Escape resumes.
                count++;
            } else if (count == 1) {
                // Dragging on all fifteen parts comes back on before the clock is restarted a few
                // lines later; all of this happens within one Update call.
                Frame_Transform[0].GetComponent<FrameDragTransform>().enabled = true;
                Frame_Transform[1].GetComponent<FrameDragTransform>().enabled = true;
                Frame_Transform[2].GetComponent<FrameDragTransform>().enabled = true;
                Frame_Transform[3].GetComponent<FrameDragTransform>().enabled = true;
                Frame_Transform[4].GetComponent<FrameDragTransform>().enabled = true;
                Frame_Transform[5].GetComponent<FrameDragTransform>().enabled = true;
                Frame_Transform[6].GetComponent<FrameDragTransform>().enabled = true;
                Frame_Transform[7].GetComponent<FrameDragTransform>().enabled = true;
                Frame_Transform[8].GetComponent<FrameDragTransform>().enabled = true;
                Frame_Transform[9].GetComponent<FrameDragTransform>().enabled = true;
                Frame_Transform[10].GetComponent<FrameDragTransform>().enabled = true;
                Frame_Transform[11].GetComponent<FrameDragTransform>().enabled = true;
                Frame_Transform[12].GetComponent<FrameDragTransform>().enabled = true;
                Frame_Transform[13].GetComponent<FrameDragTransform>().enabled = true;
                Frame_Transform[14].GetComponent<FrameDragTransform>().enabled = true;
                // The resume event is sent after the components are re-enabled; only the name
                // differs from the button's resume event.
                Analytics.CustomEvent("CarFrameLeft_BackKey_Resume", new Dictionary<string, object>());
                Canvas.GetComponent<AudioListener>().enabled = true;
                Time.timeScale = 1;
                BG_Particle.SetActive(false);
                if (PlayerPrefs.GetInt("B") != 1) {
                    AudioSource.PlayClipAtPoint(Click, this.transform.position);
                }
                Click_Sound.GetComponent<ClickSound>().enabled = true;
                Menu_Pannel.SetActive(false);
                // Closes the cycle: 0 pauses and goes to 1, and 1 resumes and returns to 0.
                count = 0;
            }
        }
    }

    /// <summary>
    /// The UI pause matches the Escape pause but sets count to 0, so while paused from here, Escape
    /// runs the pause steps again rather than resuming.
    /// </summary>
    public void MenuButton()
    {
        Analytics.CustomEvent("CarFrameLeft_Pause", new Dictionary<string, object>());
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
        Frame_Transform[0].GetComponent<FrameDragTransform>().enabled = false;
        Frame_Transform[1].GetComponent<FrameDragTransform>().enabled = false;
        Frame_Transform[2].GetComponent<FrameDragTransform>().enabled = false;
        Frame_Transform[3].GetComponent<FrameDragTransform>().enabled = false;
        Frame_Transform[4].GetComponent<FrameDragTransform>().enabled = false;
        Frame_Transform[5].GetComponent<FrameDragTransform>().enabled = false;
        Frame_Transform[6].GetComponent<FrameDragTransform>().enabled = false;
        Frame_Transform[7].GetComponent<FrameDragTransform>().enabled = false;
        Frame_Transform[8].GetComponent<FrameDragTransform>().enabled = false;
        Frame_Transform[9].GetComponent<FrameDragTransform>().enabled = false;
        Frame_Transform[10].GetComponent<FrameDragTransform>().enabled = false;
        Frame_Transform[11].GetComponent<FrameDragTransform>().enabled = false;
        Frame_Transform[12].GetComponent<FrameDragTransform>().enabled = false;
        Frame_Transform[13].GetComponent<FrameDragTransform>().enabled = false;
        Frame_Transform[14].GetComponent<FrameDragTransform>().enabled = false;
    }
    /// <summary>
    /// The UI resume restores time, particles, the listener, all fifteen drag components and the
    /// click sound, then hides the panel.
    /// </summary>
    public void ResumeButton()
    {
        Analytics.CustomEvent("CarFrameLeft_Resume", new Dictionary<string, object>());
        count = 0;
        Time.timeScale = 1;
        BG_Particle.SetActive(false);
        Canvas.GetComponent<AudioListener>().enabled = true;
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, this.transform.position);
        }
        Frame_Transform[0].GetComponent<FrameDragTransform>().enabled = true;
        Frame_Transform[1].GetComponent<FrameDragTransform>().enabled = true;
        Frame_Transform[2].GetComponent<FrameDragTransform>().enabled = true;
        Frame_Transform[3].GetComponent<FrameDragTransform>().enabled = true;
        Frame_Transform[4].GetComponent<FrameDragTransform>().enabled = true;
        Frame_Transform[5].GetComponent<FrameDragTransform>().enabled = true;
        Frame_Transform[6].GetComponent<FrameDragTransform>().enabled = true;
        Frame_Transform[7].GetComponent<FrameDragTransform>().enabled = true;
        Frame_Transform[8].GetComponent<FrameDragTransform>().enabled = true;
        Frame_Transform[9].GetComponent<FrameDragTransform>().enabled = true;
        Frame_Transform[10].GetComponent<FrameDragTransform>().enabled = true;
        Frame_Transform[11].GetComponent<FrameDragTransform>().enabled = true;
        Frame_Transform[12].GetComponent<FrameDragTransform>().enabled = true;
        Frame_Transform[13].GetComponent<FrameDragTransform>().enabled = true;
        Frame_Transform[14].GetComponent<FrameDragTransform>().enabled = true;
        Click_Sound.GetComponent<ClickSound>().enabled = true;
        Menu_Pannel.SetActive(false);
    }
    /// <summary>
    /// Only hides the panel; nothing else about the pause state changes.
    /// </summary>
    void Resume_Button()
    {
        Menu_Pannel.SetActive(false);
    }
}
