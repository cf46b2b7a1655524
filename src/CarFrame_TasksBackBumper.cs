/*
 * Freezes and unfreezes the scene and its draggable parts, with Frame_Transform elements 0 to 8 as
 * the parts. Escape toggles through Update when the static Back_Key_Functionality flag is true:
 * count 0 pauses and moves count to 1, and count 1 resumes and moves it back to 0. MenuButton and
 * ResumeButton apply the same pause and resume steps for UI buttons and both write 0 to count.
 * Pausing stops scaled time, turns off the Canvas AudioListener, ClickSound and every
 * DragTransform, and shows the menu panel and particle background. Each step is logged as a Unity
 * Analytics event.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class CarFrame_TasksBackBumper : MonoBehaviour
{
  public GameObject Click_Sound;
  public GameObject Menu_Pannel;
  public GameObject BG_Particle;
  public AudioClip Click;
  /// <summary>
  /// Must carry an AudioListener, which pausing disables and resuming enables.
  /// </summary>
  public GameObject Canvas;
  /// <summary>
  /// Requires at least nine entries, each with a DragTransform, since every path touches indices 0
  /// through 8 without a bounds check.
  /// </summary>
  public GameObject[] Frame_Transform;
  /// <summary>
  /// Escape toggle state. For example, Escape at 0 pauses and stores 1, and the next Escape at 1
  /// resumes and stores 0.
  /// </summary>
  private int count;
  /// <summary>
  /// Static, so setting it on one instance turns Escape on or off for all of them. It starts false.
  /// </summary>
  public static bool Back_Key_Functionality;

  public CarFrame_TasksBackBumper()
  {
    
  }

  private void Start()
  {
  }

  private void Update()
  {
    // At timeScale 0 Update still runs, so Escape can still be read. GetKeyDown reports only the
    // press frame, which stops a held key from toggling every frame.
    if (Back_Key_Functionality && UnityEngine.Input.GetKeyDown(KeyCode.Escape))
    {
      if (this.count == 0)
      {
        Analytics.CustomEvent("CarFrameBackBumper_BackKey_Pause", (IDictionary<string, object>) new Dictionary<string, object>());
        Time.timeScale = 0.0f;
        this.Canvas.GetComponent<AudioListener>().enabled = false;
        // Plays the click unless PlayerPrefs holds 1 under "B". A missing key reads as 0 and plays
        // it.
        if (PlayerPrefs.GetInt("B") != 1)
          AudioSource.PlayClipAtPoint(this.Click, this.transform.position);
        this.Menu_Pannel.SetActive(true);
        this.BG_Particle.SetActive(true);
        this.Click_Sound.GetComponent<ClickSound>().enabled = false;
        this.Frame_Transform[0].GetComponent<DragTransform>().enabled = false;
        this.Frame_Transform[1].GetComponent<DragTransform>().enabled = false;
        this.Frame_Transform[2].GetComponent<DragTransform>().enabled = false;
        this.Frame_Transform[3].GetComponent<DragTransform>().enabled = false;
        this.Frame_Transform[4].GetComponent<DragTransform>().enabled = false;
        this.Frame_Transform[5].GetComponent<DragTransform>().enabled = false;
        this.Frame_Transform[6].GetComponent<DragTransform>().enabled = false;
        this.Frame_Transform[7].GetComponent<DragTransform>().enabled = false;
        this.Frame_Transform[8].GetComponent<DragTransform>().enabled = false;
        ++this.count;
      }
      else
      {
        // Only count 1 resumes, and any other nonzero value returns without a change.
        if (this.count != 1)
          return;
        this.Frame_Transform[0].GetComponent<DragTransform>().enabled = true;
        this.Frame_Transform[1].GetComponent<DragTransform>().enabled = true;
        this.Frame_Transform[2].GetComponent<DragTransform>().enabled = true;
        this.Frame_Transform[3].GetComponent<DragTransform>().enabled = true;
        this.Frame_Transform[4].GetComponent<DragTransform>().enabled = true;
        this.Frame_Transform[5].GetComponent<DragTransform>().enabled = true;
        this.Frame_Transform[6].GetComponent<DragTransform>().enabled = true;
        this.Frame_Transform[7].GetComponent<DragTransform>().enabled = true;
        this.Frame_Transform[8].GetComponent<DragTransform>().enabled = true;
        Analytics.CustomEvent("CarFrameBackBumper_BackKey_Resume", (IDictionary<string, object>) new Dictionary<string, object>());
        this.Canvas.GetComponent<AudioListener>().enabled = true;
        // Restores normal speed as 1 rather than whatever scale was active before the pause.
        Time.timeScale = 1f;
        this.BG_Particle.SetActive(false);
        if (PlayerPrefs.GetInt("B") != 1)
          AudioSource.PlayClipAtPoint(this.Click, this.transform.position);
        this.Click_Sound.GetComponent<ClickSound>().enabled = true;
        this.Menu_Pannel.SetActive(false);
        this.count = 0;
      }
    }
  }

  public void MenuButton()
  {
    Analytics.CustomEvent("CarFrameBackBumper_Pause", (IDictionary<string, object>) new Dictionary<string, object>());
    // Writes 0, the value the Escape branch reads as not paused.
    this.count = 0;
    Time.timeScale = 0.0f;
    this.Canvas.GetComponent<AudioListener>().enabled = false;
    if (PlayerPrefs.GetInt("B") != 1)
      AudioSource.PlayClipAtPoint(this.Click, this.transform.position);
    this.Menu_Pannel.SetActive(true);
    this.BG_Particle.SetActive(true);
    this.Click_Sound.GetComponent<ClickSound>().enabled = false;
    this.Frame_Transform[0].GetComponent<DragTransform>().enabled = false;
    this.Frame_Transform[1].GetComponent<DragTransform>().enabled = false;
    this.Frame_Transform[2].GetComponent<DragTransform>().enabled = false;
    this.Frame_Transform[3].GetComponent<DragTransform>().enabled = false;
    this.Frame_Transform[4].GetComponent<DragTransform>().enabled = false;
    this.Frame_Transform[5].GetComponent<DragTransform>().enabled = false;
    this.Frame_Transform[6].GetComponent<DragTransform>().enabled = false;
    this.Frame_Transform[7].GetComponent<DragTransform>().enabled = false;
    this.Frame_Transform[8].GetComponent<DragTransform>().enabled = false;
  }

  public void ResumeButton()
  {
    // Button resume events carry a different name from the Escape resume event, which keeps the
    // two sources apart in analytics.
    Analytics.CustomEvent("CarFrameBackBumper_Resume", (IDictionary<string, object>) new Dictionary<string, object>());
    this.count = 0;
    Time.timeScale = 1f;
    this.BG_Particle.SetActive(false);
    this.Canvas.GetComponent<AudioListener>().enabled = true;
    if (PlayerPrefs.GetInt("B") != 1)
      AudioSource.PlayClipAtPoint(this.Click, this.transform.position);
    this.Frame_Transform[0].GetComponent<DragTransform>().enabled = true;
    this.Frame_Transform[1].GetComponent<DragTransform>().enabled = true;
    this.Frame_Transform[2].GetComponent<DragTransform>().enabled = true;
    this.Frame_Transform[3].GetComponent<DragTransform>().enabled = true;
    this.Frame_Transform[4].GetComponent<DragTransform>().enabled = true;
    this.Frame_Transform[5].GetComponent<DragTransform>().enabled = true;
    this.Frame_Transform[6].GetComponent<DragTransform>().enabled = true;
    this.Frame_Transform[7].GetComponent<DragTransform>().enabled = true;
    this.Frame_Transform[8].GetComponent<DragTransform>().enabled = true;
    this.Click_Sound.GetComponent<ClickSound>().enabled = true;
    this.Menu_Pannel.SetActive(false);
  }

  /// <summary>
  /// Only hides the menu panel. Time scale, audio, particles, ClickSound and the drag components
  /// stay as they were.
  /// </summary>
  private void Resume_Button()
  {
    Menu_Pannel.SetActive(false);
  }

}
