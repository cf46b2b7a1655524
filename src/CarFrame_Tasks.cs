/*
 * Toggles a paused state from either the Escape key or the public MenuButton and ResumeButton
 * methods, with the same steps each way. Pausing stops scaled time, disables the Canvas
 * AudioListener, shows the menu panel and particle background, and disables ClickSound and the
 * DragTransform on the first seven Frame_Transform objects. Resuming reverses each change. Escape
 * toggling depends on the private count field and the static Back_Key_Functionality flag. The key
 * path and the buttons report analytics events under different names, so the two sources can be
 * told apart.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class CarFrame_Tasks : MonoBehaviour
{
  public GameObject Click_Sound;
  public GameObject Menu_Pannel;
  public GameObject BG_Particle;
  public AudioClip Click;
  public GameObject Canvas;
  /// <summary>
  /// Indices 0 to 6 are used with no length check, so an array shorter than seven throws
  /// IndexOutOfRangeException on the first pause.
  /// </summary>
  public GameObject[] Frame_Transform;
  /// <summary>
  /// Takes only 0 or 1 in the shown paths. For example, the first Escape sees 0, pauses and sets 1,
  /// and the second Escape sees 1, resumes and sets 0.
  /// </summary>
  private int count;
  /// <summary>
  /// Shared by all instances and false by default, so Escape is ignored until something sets it.
  /// </summary>
  public static bool Back_Key_Functionality;

  public CarFrame_Tasks()
  {
    
  }

  private void Start()
  {
  }

  private void Update()
  {
    if (Back_Key_Functionality && UnityEngine.Input.GetKeyDown(KeyCode.Escape))
    {
      if (this.count == 0)
      {
        // The event name differs from the one MenuButton sends, so analytics separates a key pause
        // from a button pause.
        Analytics.CustomEvent("CarFrame_BackKey_Pause", (IDictionary<string, object>) new Dictionary<string, object>());
        Time.timeScale = 0.0f;
        this.Canvas.GetComponent<AudioListener>().enabled = false;
        // A stored value of 1 under "B" suppresses the click, and any other value, including the 0
        // returned for a missing key, plays it.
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
        // Returns early unless count is exactly 1, so an unexpected value leaves the key inert.
        if (this.count != 1)
          return;
        this.Frame_Transform[0].GetComponent<DragTransform>().enabled = true;
        this.Frame_Transform[1].GetComponent<DragTransform>().enabled = true;
        this.Frame_Transform[2].GetComponent<DragTransform>().enabled = true;
        this.Frame_Transform[3].GetComponent<DragTransform>().enabled = true;
        this.Frame_Transform[4].GetComponent<DragTransform>().enabled = true;
        this.Frame_Transform[5].GetComponent<DragTransform>().enabled = true;
        this.Frame_Transform[6].GetComponent<DragTransform>().enabled = true;
        Analytics.CustomEvent("CarFrame_BackKey_Resume", (IDictionary<string, object>) new Dictionary<string, object>());
        this.Canvas.GetComponent<AudioListener>().enabled = true;
        // Restoring timeScale to 1 assumes normal speed was 1 before pausing; any other earlier
        // value is not kept.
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
    Analytics.CustomEvent("CarFrame_Pause", (IDictionary<string, object>) new Dictionary<string, object>());
    // Leaves count at 0, the value the Escape path reads as not paused.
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
    Analytics.CustomEvent("CarFrame_Resume", (IDictionary<string, object>) new Dictionary<string, object>());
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
  /// Only hides the panel. Time scale, audio, particles and drag components keep whatever state
  /// they had.
  /// </summary>
  private void Resume_Button()
  {
    Menu_Pannel.SetActive(false);
  }
}
