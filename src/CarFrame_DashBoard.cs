/*
 * Pauses and resumes the scene, either from the Escape key in Update or from the public MenuButton
 * and ResumeButton methods. Pausing sets Time.timeScale to 0, disables the AudioListener on
 * Canvas, shows Menu_Pannel and BG_Particle, and switches off the ClickSound component and the
 * DragTransform on Frame_Transform elements 0 to 6. Resuming turns each of these back. The private
 * count field records whether the Escape path last paused, and the static Back_Key_Functionality
 * flag decides whether Escape is read at all. Each pause or resume sends a Unity Analytics custom
 * event with no parameters.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class CarFrame_DashBoard : MonoBehaviour
{
  public GameObject Click_Sound;
  public GameObject Menu_Pannel;
  public GameObject BG_Particle;
  public AudioClip Click;
  /// <summary>
  /// Must carry an AudioListener component, because every pause and resume path reads it with
  /// GetComponent and sets enabled.
  /// </summary>
  public GameObject Canvas;
  /// <summary>
  /// Needs at least seven elements, each with a DragTransform component, because indices 0 to 6 are
  /// read directly in every pause and resume path.
  /// </summary>
  public GameObject[] Frame_Transform;
  /// <summary>
  /// Escape state: 0 means the next Escape pauses and 1 means it resumes. The pause branch raises
  /// it to 1, and the resume branch and both button methods put it back to 0.
  /// </summary>
  private int count;
  /// <summary>
  /// Static, so one value is shared by every instance of this class. It starts false, so Escape
  /// does nothing until other code sets it true.
  /// </summary>
  public static bool Back_Key_Functionality;

  public CarFrame_DashBoard()
  {
    
  }

  private void Start()
  {
  }

  private void Update()
  {
    // GetKeyDown is true only on the frame the key goes down, so holding Escape toggles once.
    // Update still runs while timeScale is 0, which lets the same key resume.
    if (Back_Key_Functionality && UnityEngine.Input.GetKeyDown(KeyCode.Escape))
    {
      if (this.count == 0)
      {
        Analytics.CustomEvent("CarFrame_Dashboard_Pause", (IDictionary<string, object>) new Dictionary<string, object>());
        // timeScale is global, so this freezes time-scaled motion in every object in the scene,
        // not only this one.
        Time.timeScale = 0.0f;
        this.Canvas.GetComponent<AudioListener>().enabled = false;
        // The click plays unless the int stored under "B" equals 1. GetInt returns 0 for a missing
        // key, so the click plays when the key was never saved.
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
        ++this.count;
      }
      else
      {
        // Any count other than 0 or 1 makes Escape do nothing here.
        if (this.count != 1)
          return;
        this.Frame_Transform[0].GetComponent<DragTransform>().enabled = true;
        this.Frame_Transform[1].GetComponent<DragTransform>().enabled = true;
        this.Frame_Transform[2].GetComponent<DragTransform>().enabled = true;
        this.Frame_Transform[3].GetComponent<DragTransform>().enabled = true;
        this.Frame_Transform[4].GetComponent<DragTransform>().enabled = true;
        this.Frame_Transform[5].GetComponent<DragTransform>().enabled = true;
        this.Frame_Transform[6].GetComponent<DragTransform>().enabled = true;
        Analytics.CustomEvent("CarFrame_Dashboard_Resume", (IDictionary<string, object>) new Dictionary<string, object>());
        this.Canvas.GetComponent<AudioListener>().enabled = true;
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
    Analytics.CustomEvent("CarFrame_Dashboard_Pause", (IDictionary<string, object>) new Dictionary<string, object>());
    // Sets count to 0, which is the value the Escape path reads as not paused.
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
  }

  public void ResumeButton()
  {
    Analytics.CustomEvent("CarFrame_Dashboard_Resume", (IDictionary<string, object>) new Dictionary<string, object>());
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
    this.Click_Sound.GetComponent<ClickSound>().enabled = true;
    this.Menu_Pannel.SetActive(false);
  }

  /// <summary>
  /// Hides Menu_Pannel only. Unlike ResumeButton, it leaves time, audio, particles and dragging as
  /// they are.
  /// </summary>
  private void Resume_Button()
  {
    Menu_Pannel.SetActive(false);
  }

}
