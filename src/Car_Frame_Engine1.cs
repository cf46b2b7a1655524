/*
 * Pauses and resumes the engine frame scene, either from the Escape key or from the menu and
 * resume buttons. Pausing sets Time.timeScale to 0, disables the Canvas AudioListener, shows the
 * menu panel and background particles, and turns off ClickSound and the DragTransform on the first
 * nine Frame_Transform objects. Resuming undoes each of those steps. The Escape path only works
 * once the static Back_Key_Functionality has been set true from outside, and the private count
 * makes Escape alternate between pause and resume. A click clip plays on each change unless the
 * stored int under "B" equals 1.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;
#pragma warning disable

public class Car_Frame_Engine1 : MonoBehaviour
{
    public GameObject Click_Sound, Menu_Pannel ,BG_Particle;
    public AudioClip Click;
    public GameObject Canvas;
    /// <summary>
    /// Must hold at least nine entries, each with a DragTransform; indices 0 to 8 are toggled and
    /// any further entries are left alone.
    /// </summary>
    public GameObject[] Frame_Transform;

    /// <summary>
    /// Escape toggle state: 0 means the next Escape pauses, 1 means it resumes; both buttons reset
    /// it to 0.
    /// </summary>
    int count;
    /// <summary>
    /// Static, so every instance shares it; another script sets it true to enable the Escape key,
    /// and Escape does nothing while it is false.
    /// </summary>
    public static bool Back_Key_Functionality = false;
    void Start()
    {
    }


    /// <summary>
    /// Update keeps running while timeScale is 0, so the Escape key can still reach the resume
    /// branch of a paused scene.
    /// </summary>
    void Update()
    {
        if (Back_Key_Functionality == true)
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                if (count == 0)
                {
                    Analytics.CustomEvent("CarFrame_Engine_BackKeyPause", new Dictionary<string, object>());
                    Time.timeScale = 0f;
                    Canvas.GetComponent<AudioListener>().enabled = false;
                    // GetInt returns 0 for a missing key, so the click plays unless "B" has been
                    // stored as exactly 1.
                    if (PlayerPrefs.GetInt("B") != 1)
                    {
                        AudioSource.PlayClipAtPoint(Click, transform.position);
                    }
                    Menu_Pannel.SetActive(true);
                    BG_Particle.SetActive(true);
                    Click_Sound.GetComponent<ClickSound>().enabled = false;
                    // With dragging off, the frame parts cannot be moved while the menu is open.
                    Frame_Transform[0].GetComponent<DragTransform>().enabled = false;
                    Frame_Transform[1].GetComponent<DragTransform>().enabled = false;
                    Frame_Transform[2].GetComponent<DragTransform>().enabled = false;
                    Frame_Transform[3].GetComponent<DragTransform>().enabled = false;
                    Frame_Transform[4].GetComponent<DragTransform>().enabled = false;
                    Frame_Transform[5].GetComponent<DragTransform>().enabled = false;
                    Frame_Transform[6].GetComponent<DragTransform>().enabled = false;
                    Frame_Transform[7].GetComponent<DragTransform>().enabled = false;
                    Frame_Transform[8].GetComponent<DragTransform>().enabled = false;
                    // Moves to state 1 so the next Escape takes the resume branch.
                    count++;
                }
                else if (count == 1)
                {
                    Frame_Transform[0].GetComponent<DragTransform>().enabled = true;
                    Frame_Transform[1].GetComponent<DragTransform>().enabled = true;
                    Frame_Transform[2].GetComponent<DragTransform>().enabled = true;
                    Frame_Transform[3].GetComponent<DragTransform>().enabled = true;
                    Frame_Transform[4].GetComponent<DragTransform>().enabled = true;
                    Frame_Transform[5].GetComponent<DragTransform>().enabled = true;
                    Frame_Transform[6].GetComponent<DragTransform>().enabled = true;
                    Frame_Transform[7].GetComponent<DragTransform>().enabled = true;
                    Frame_Transform[8].GetComponent<DragTransform>().enabled = true;
                    Analytics.CustomEvent("CarFrame_Engine_BackKeyResume", new Dictionary<string, object>());
                    Canvas.GetComponent<AudioListener>().enabled = true;
                    Time.timeScale = 1f;
                    BG_Particle.SetActive(false);
                    if (PlayerPrefs.GetInt("B") != 1)
                    {
                        AudioSource.PlayClipAtPoint(Click, transform.position);
                    }
                    Click_Sound.GetComponent<ClickSound>().enabled = true;
                    Menu_Pannel.SetActive(false);
                    // Back to state 0, so the presses alternate: Escape, Escape, Escape gives
                    // pause, resume, pause.
                    count = 0;
                }
            }
        }
    }

    /// <summary>
    /// Runs the same pause steps as the Escape branch, under a different analytics event name.
    /// </summary>
    public void MenuButton()
    {
        Analytics.CustomEvent("CarFrame_Engine_Pause", new Dictionary<string, object>());
        count=0;
        Time.timeScale = 0f;
        Canvas.GetComponent<AudioListener>().enabled = false;
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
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
        Frame_Transform[8].GetComponent<DragTransform>().enabled = false;
    }
    /// <summary>
    /// Mirrors the Escape resume branch; count is cleared so the next Escape pauses.
    /// </summary>
    public void ResumeButton()
    {
        Analytics.CustomEvent("CarFrame_Engine_Resume", new Dictionary<string, object>());
        count = 0;
        Time.timeScale = 1f;
        BG_Particle.SetActive(false);
        Canvas.GetComponent<AudioListener>().enabled = true;
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        Frame_Transform[0].GetComponent<DragTransform>().enabled = true;
        Frame_Transform[1].GetComponent<DragTransform>().enabled = true;
        Frame_Transform[2].GetComponent<DragTransform>().enabled = true;
        Frame_Transform[3].GetComponent<DragTransform>().enabled = true;
        Frame_Transform[4].GetComponent<DragTransform>().enabled = true;
        Frame_Transform[5].GetComponent<DragTransform>().enabled = true;
        Frame_Transform[6].GetComponent<DragTransform>().enabled = true;
        Frame_Transform[7].GetComponent<DragTransform>().enabled = true;
        Frame_Transform[8].GetComponent<DragTransform>().enabled = true;
        Click_Sound.GetComponent<ClickSound>().enabled = true;
        Menu_Pannel.SetActive(false);
    }

    /// <summary>
    /// Hides only the menu panel, leaving timeScale, audio and dragging as they are.
    /// </summary>
    void Resume_Button()
    {
        Menu_Pannel.SetActive(false);
    }
}
