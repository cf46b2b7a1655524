/*
 * Handles pause and resume for a scene whose draggable pieces sit in Frame_Transform elements 0 to
 * 7. Update reads Escape only while the static Back_Key_Functionality is true, and uses count to
 * alternate between pausing and resuming. MenuButton and ResumeButton do the same work for UI
 * buttons and set count to 0. Pausing sets Time.timeScale to 0, disables the Canvas AudioListener
 * and the ClickSound component, shows the menu and particle objects, and stops each DragTransform.
 * Resuming undoes each step. Every transition logs a named Unity Analytics event.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class CarFrame_TasksBack : MonoBehaviour
{
  public GameObject Click_Sound;
  public GameObject Menu_Pannel;
  public GameObject BG_Particle;
  public AudioClip Click;
  public GameObject Canvas;
  /// <summary>
  /// Needs at least eight elements, each carrying DragTransform, since indices 0 to 7 are indexed
  /// directly. A missing component gives a null from GetComponent and throws when enabled is set.
  /// </summary>
  public GameObject[] Frame_Transform;
  /// <summary>
  /// 0 means the next Escape pauses and 1 means it resumes. It starts at 0 because int fields
  /// default to zero.
  /// </summary>
  private int count;
  /// <summary>
  /// Static and false by default, so it is one switch for every instance of this class.
  /// </summary>
  public static bool Back_Key_Functionality;

  public CarFrame_TasksBack()
  {
    
  }

  private void Start()
  {
  }

  private void Update()
  {
    // Update keeps running at timeScale 0, and GetKeyDown fires once per press, so the same key
    // can close the pause it opened.
    if (Back_Key_Functionality && UnityEngine.Input.GetKeyDown(KeyCode.Escape))
    {
      if (this.count == 0)
      {
        // The event is sent with an empty dictionary, so only its name is recorded.
        Analytics.CustomEvent("CarFrameBack_BackKey_Pause", (IDictionary<string, object>) new Dictionary<string, object>());
        Time.timeScale = 0.0f;
        this.Canvas.GetComponent<AudioListener>().enabled = false;
        // The click is skipped only when the int saved under "B" is exactly 1.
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
        // This eighth element is why the array must have length 8 or more.
        this.Frame_Transform[7].GetComponent<DragTransform>().enabled = false;
        ++this.count;
      }
      else
      {
        // With count at 1 the pause is undone. Any other nonzero value ends the method with no
        // change.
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
        Analytics.CustomEvent("CarFrameBack_BackKey_Resume", (IDictionary<string, object>) new Dictionary<string, object>());
        this.Canvas.GetComponent<AudioListener>().enabled = true;
        // Sets the global time scale back to 1, so any value set before the pause is not restored.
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
    Analytics.CustomEvent("CarFrameBack_Pause", (IDictionary<string, object>) new Dictionary<string, object>());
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
  }

  public void ResumeButton()
  {
    // Resume events from the buttons use names separate from the Escape resume event.
    Analytics.CustomEvent("CarFrameBack_Resume", (IDictionary<string, object>) new Dictionary<string, object>());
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
    this.Click_Sound.GetComponent<ClickSound>().enabled = true;
    this.Menu_Pannel.SetActive(false);
  }

  /// <summary>
  /// Hides Menu_Pannel and nothing else. Time, audio and dragging keep their current state, unlike
  /// ResumeButton.
  /// </summary>
  private void Resume_Button()
  {
    this.Menu_Pannel.SetActive(false);
  }

}
