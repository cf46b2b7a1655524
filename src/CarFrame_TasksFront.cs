/*
 * Pauses and resumes a scene. Pausing sets Time.timeScale to 0, shows the menu panel and
 * background particles, turns off the Canvas audio listener and disables the drag and tutorial
 * components held in Frame_Transform, and resuming undoes each of those steps. The Escape key
 * drives it through Update, and MenuButton and ResumeButton drive it from the UI. The private
 * count field records whether the key path last paused; both button methods reset it to 0. Each
 * transition sends an analytics event and plays a click clip unless the stored "B" preference is
 * 1.
 */
using System.Collections.Generic;
using UnityEngine.Analytics;
using UnityEngine;
using UnityEngine.SceneManagement;

public class CarFrame_TasksFront : MonoBehaviour {
    public GameObject Click_Sound, Menu_Pannel, BG_Particle;
    public AudioClip Click;
    public GameObject Canvas;
    /// <summary>
    /// Layout is fixed by index: elements 0 to 2 need HandTutorialONOFF, 3 needs DragTransform and
    /// 4 to 9 need FrameDragTransform. Fewer than ten entries makes the indexing throw, and so does
    /// a missing component.
    /// </summary>
    public GameObject[] Frame_Transform;

    /// <summary>
    /// Key toggle state: 0 makes the next Escape pause, 1 makes it resume, and no other value is
    /// ever reached.
    /// </summary>
    private int count;
    /// <summary>
    /// Static, so every instance of this class shares one flag; while it is false, which is its
    /// initial value, Escape is ignored here.
    /// </summary>
    public static bool Back_Key_Functionality = false;

    // Use this for initialization
    void Start() {
		
	}
	
	// Update is called once per frame
	void Update () {
        // GetKeyDown is true only on the frame the key goes down, so one press causes one
        // transition. Update keeps running while timeScale is 0, which is what lets Escape resume
        // a frozen scene.
        if (Back_Key_Functionality && Input.GetKeyDown(KeyCode.Escape)) {
            if (count == 0) {
                Analytics.CustomEvent("CarFrameFront_BackKey_Pause", new Dictionary<string, object>());
                Time.timeScale = 0;
                Canvas.GetComponent<AudioListener>().enabled = false;
                // PlayerPrefs.GetInt returns 0 for a missing key, so the click plays unless "B"
                // was saved as exactly 1.
                if (PlayerPrefs.GetInt("B") != 1) {
                    AudioSource.PlayClipAtPoint(Click, this.transform.position);
                }
                Menu_Pannel.SetActive(true);
                BG_Particle.SetActive(true);
                Click_Sound.GetComponent<ClickSound>().enabled = false;
                Frame_Transform[0].GetComponent<HandTutorialONOFF>().enabled = false;
                Frame_Transform[1].GetComponent<HandTutorialONOFF>().enabled = false;
                Frame_Transform[2].GetComponent<HandTutorialONOFF>().enabled = false;
                Frame_Transform[3].GetComponent<DragTransform>().enabled = false;
                Frame_Transform[4].GetComponent<FrameDragTransform>().enabled = false;
                Frame_Transform[5].GetComponent<FrameDragTransform>().enabled = false;
                Frame_Transform[6].GetComponent<FrameDragTransform>().enabled = false;
                Frame_Transform[7].GetComponent<FrameDragTransform>().enabled = false;
                Frame_Transform[8].GetComponent<FrameDragTransform>().enabled = false;
                Frame_Transform[9].GetComponent<FrameDragTransform>().enabled = false;
                // Moves count from 0 to 1, so the next Escape takes the resume branch.
                count++;
            } else if (count == 1) {
                Frame_Transform[0].GetComponent<HandTutorialONOFF>().enabled = true;
                Frame_Transform[1].GetComponent<HandTutorialONOFF>().enabled = true;
                Frame_Transform[2].GetComponent<HandTutorialONOFF>().enabled = true;
                Frame_Transform[3].GetComponent<DragTransform>().enabled = true;
                Frame_Transform[4].GetComponent<FrameDragTransform>().enabled = true;
                Frame_Transform[5].GetComponent<FrameDragTransform>().enabled = true;
                Frame_Transform[6].GetComponent<FrameDragTransform>().enabled = true;
                Frame_Transform[7].GetComponent<FrameDragTransform>().enabled = true;
                Frame_Transform[8].GetComponent<FrameDragTransform>().enabled = true;
                Frame_Transform[9].GetComponent<FrameDragTransform>().enabled = true;
                Analytics.CustomEvent("CarFrameFront_BackKey_Resume", new Dictionary<string, object>());
                Canvas.GetComponent<AudioListener>().enabled = true;
                Time.timeScale = 1;
                BG_Particle.SetActive(false);
                if (PlayerPrefs.GetInt("B") != 1) {
                    AudioSource.PlayClipAtPoint(Click, this.transform.position);
                }
                Click_Sound.GetComponent<ClickSound>().enabled = true;
                Menu_Pannel.SetActive(false);
                count = 0;
            }
        }
    }

    /// <summary>
    /// Runs the same pause steps as the Escape branch under a different event name, but leaves
    /// count at 0, so the key toggle still starts from its pause branch.
    /// </summary>
    public void MenuButton()
    {
        Analytics.CustomEvent("CarFrameFront_Pause", new Dictionary<string, object>());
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
        Frame_Transform[0].GetComponent<HandTutorialONOFF>().enabled = false;
        Frame_Transform[1].GetComponent<HandTutorialONOFF>().enabled = false;
        Frame_Transform[2].GetComponent<HandTutorialONOFF>().enabled = false;
        Frame_Transform[3].GetComponent<DragTransform>().enabled = false;
        Frame_Transform[4].GetComponent<FrameDragTransform>().enabled = false;
        Frame_Transform[5].GetComponent<FrameDragTransform>().enabled = false;
        Frame_Transform[6].GetComponent<FrameDragTransform>().enabled = false;
        Frame_Transform[7].GetComponent<FrameDragTransform>().enabled = false;
        Frame_Transform[8].GetComponent<FrameDragTransform>().enabled = false;
        Frame_Transform[9].GetComponent<FrameDragTransform>().enabled = false;
    }
    /// <summary>
    /// Restores everything that MenuButton turned off and hides the panel; count goes to 0, so the
    /// next Escape pauses.
    /// </summary>
    public void ResumeButton()
    {
        Analytics.CustomEvent("CarFrameFront_Resume", new Dictionary<string, object>());
        count = 0;
        Time.timeScale = 1;
        BG_Particle.SetActive(false);
        Canvas.GetComponent<AudioListener>().enabled = true;
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, this.transform.position);
        }
        Frame_Transform[0].GetComponent<HandTutorialONOFF>().enabled = true;
        Frame_Transform[1].GetComponent<HandTutorialONOFF>().enabled = true;
        Frame_Transform[2].GetComponent<HandTutorialONOFF>().enabled = true;
        Frame_Transform[3].GetComponent<DragTransform>().enabled = true;
        Frame_Transform[4].GetComponent<FrameDragTransform>().enabled = true;
        Frame_Transform[5].GetComponent<FrameDragTransform>().enabled = true;
        Frame_Transform[6].GetComponent<FrameDragTransform>().enabled = true;
        Frame_Transform[7].GetComponent<FrameDragTransform>().enabled = true;
        Frame_Transform[8].GetComponent<FrameDragTransform>().enabled = true;
        Frame_Transform[9].GetComponent<FrameDragTransform>().enabled = true;
        Click_Sound.GetComponent<ClickSound>().enabled = true;
        Menu_Pannel.SetActive(false);
    }
    /// <summary>
    /// Only hides the panel; the time scale, the listener and the Frame_Transform components stay
    /// as they were.
    /// </summary>
    void Resume_Button()
    {
        Menu_Pannel.SetActive(false);
    }
}
