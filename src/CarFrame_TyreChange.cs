/*
 * Runs a car-frame scene's pause menu and four groups of wheel choices, driven by UI button
 * callbacks and one per-frame key check. Pausing happens through MenuButton, or through Escape
 * when the static Back_Key_Functionality flag is on. A pause freezes scaled time, disables the
 * canvas AudioListener, shows the menu and particles, and turns off the ClickSound and all eight
 * DragTransform components; resuming through ResumeButton or a second Escape undoes each of these.
 * The private count field is the only state that tells the Escape handler which of the two to do.
 * Each wheel button stores a one-hot choice of six under its group's PlayerPrefs keys, sets static
 * flags on other classes, shows that group's wheel object and schedules a delayed close.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;


using UnityEngine.SceneManagement;

/// <summary>
/// Needs all inspector fields assigned on the scene object. Each method uses its fields directly,
/// so a missing reference throws the first time that method runs.
/// </summary>
public class CarFrame_TyreChange : MonoBehaviour
{
    /// <summary>
    /// Click_Sound must carry a ClickSound component, which pausing disables and resuming
    /// re-enables. Menu_Pannel and BG_Particle are shown on pause and hidden on resume.
    /// </summary>
    public GameObject Click_Sound, Menu_Pannel,BG_Particle;
    /// <summary>
    /// Played on pause and resume actions; the wheel actions use PannelOut instead.
    /// </summary>
    public AudioClip Click;
    /// <summary>
    /// Canvas must hold the AudioListener that pausing disables. Clickable is deactivated by each
    /// group's delayed close method, 1.5 seconds of scaled time after any wheel choice, and no
    /// method here turns it back on.
    /// </summary>
    public GameObject Canvas, Clickable;
    /// <summary>
    /// Must have at least eight elements, each with a DragTransform. Indices 0 to 7 are toggled one
    /// by one, so a shorter array throws IndexOutOfRangeException, and any extra elements are never
    /// touched.
    /// </summary>
    public GameObject[] Frame_Transform;
    /// <summary>
    /// Played by every wheel choice and by the four group buttons, under the same "B" check as
    /// Click.
    /// </summary>
    public AudioClip PannelOut;
    /// <summary>
    /// WheelTransform1 to 4 are the objects each group shows on a choice, one per group.
    /// WheelPannelAnim must have an Animation holding a clip named PannelDown, which only group 1
    /// plays. WheelPannel is hidden by WheelClosePannel and shown again by Wheel1Button.
    /// </summary>
    public GameObject WheelTransform1, WheelTransform2, WheelTransform3, WheelTransform4, WheelPannelAnim, WheelPannel;
    /// <summary>
    /// Escape toggle state: 0 means the next Escape pauses, 1 means it resumes. Both button
    /// handlers reset it to 0.
    /// </summary>
    int count = 0;
    /// <summary>
    /// Static, so one value is shared by every instance and can be set from any script without a
    /// reference. While it stays false, which is the default, Update ignores Escape entirely.
    /// </summary>
    public static bool Back_Key_Functionality = false;
    // Use this for initialization
    void Start()
    {

    }
    // Update is called once per frame
    void Update()
    {
        if (Back_Key_Functionality)
        {
            // Update keeps running each frame at timeScale 0, so Escape is still read while
            // paused. GetKeyDown is true only on the frame the key goes down, so holding the key
            // toggles once.
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                // Pause branch. Example: with count at 0, Escape runs this branch and sets count
                // to 1; the next Escape takes the else branch and sets it back to 0.
                if (count == 0)
                {
                    Analytics.CustomEvent("CarFrame_TyreChange_BackKey_Pause", new Dictionary<string, object>{});
                    // Zero scaled time stops physics steps and any pending Invoke, including a
                    // wheel-panel close already scheduled, until timeScale returns to 1.
                    Time.timeScale = 0;
                    Canvas.GetComponent<AudioListener>().enabled = false;
                    // GetInt returns 0 for a missing key, so the click plays unless "B" has been
                    // stored as exactly 1.
                    if (PlayerPrefs.GetInt("B") != 1) 
                    {
                        AudioSource.PlayClipAtPoint(Click, transform.position);
                    }
                    // These steps match MenuButton apart from the event name and the count update,
                    // so a change to one pause path has to be copied to the other by hand.
                    Menu_Pannel.SetActive(true);
                    BG_Particle.SetActive(true);
                    Click_Sound.GetComponent<ClickSound>().enabled = false;
                    // Stops dragging of all eight frame parts while paused. If an element has no
                    // DragTransform, GetComponent yields null and this line throws.
                    Frame_Transform[0].GetComponent<DragTransform>().enabled = false;
                    Frame_Transform[1].GetComponent<DragTransform>().enabled = false;
                    Frame_Transform[2].GetComponent<DragTransform>().enabled = false;
                    Frame_Transform[3].GetComponent<DragTransform>().enabled = false;
                    Frame_Transform[4].GetComponent<DragTransform>().enabled = false;
                    Frame_Transform[5].GetComponent<DragTransform>().enabled = false;
                    Frame_Transform[6].GetComponent<DragTransform>().enabled = false;
                    Frame_Transform[7].GetComponent<DragTransform>().enabled = false;

                    // Count only reaches 1 after every pause step above has run. An exception part
                    // way leaves it at 0, so the next Escape takes the pause branch again.
                    count++;
                }
                else if (count == 1)
                {
                    // The resume branch reverses each pause step within the same frame, finishing
                    // with count back at 0 so the next Escape pauses again.
                    Frame_Transform[0].GetComponent<DragTransform>().enabled = true;
                    Frame_Transform[1].GetComponent<DragTransform>().enabled = true;
                    Frame_Transform[2].GetComponent<DragTransform>().enabled = true;
                    Frame_Transform[3].GetComponent<DragTransform>().enabled = true;
                    Frame_Transform[4].GetComponent<DragTransform>().enabled = true;
                    Frame_Transform[5].GetComponent<DragTransform>().enabled = true;
                    Frame_Transform[6].GetComponent<DragTransform>().enabled = true;
                    Frame_Transform[7].GetComponent<DragTransform>().enabled = true;
                    Analytics.CustomEvent("CarFrame_TyreChange_BackKey_Resume", new Dictionary<string, object>{});
                    Canvas.GetComponent<AudioListener>().enabled = true;
                    // Hard-set to 1, so any other time scale that was active before the pause is
                    // not restored.
                    Time.timeScale = 1;
                    BG_Particle.SetActive(false);
                    if (PlayerPrefs.GetInt("B") != 1) 
                    {
                        AudioSource.PlayClipAtPoint(Click, transform.position);
                    }
                    Click_Sound.GetComponent<ClickSound>().enabled = true;
                    Menu_Pannel.SetActive(false);
                    count = 0;
                }
            }
        }
    }
    /// <summary>
    /// UI callback that applies the same pause as the first Escape but leaves count at 0 rather
    /// than 1. Traced: after this call, the next Escape runs the pause branch again and sets count
    /// to 1, and only a further Escape resumes.
    /// </summary>
    public void MenuButton()
    {
        Analytics.CustomEvent("CarFrame_TyreChange_Pause", new Dictionary<string, object>{});
        count = 0;
        Time.timeScale = 0;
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

    }
    /// <summary>
    /// UI callback that undoes a pause from either MenuButton or Escape. Resetting count to 0 keeps
    /// a later Escape from taking the resume branch while the game is already running. It runs the
    /// same steps as the Escape resume branch, in a different order within one frame.
    /// </summary>
    public void ResumeButton()
    {
        Analytics.CustomEvent("CarFrame_TyreChange_Resume", new Dictionary<string, object>{});
        count = 0;
        Time.timeScale = 1;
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
        Click_Sound.GetComponent<ClickSound>().enabled = true;
        Menu_Pannel.SetActive(false);
    }
    /// <summary>
    /// Hides only the menu and leaves time, audio listener, ClickSound and dragging in their paused
    /// state, unlike ResumeButton.
    /// </summary>
    void Resume_Button()
    {
        Menu_Pannel.SetActive(false);
    }
    // TYRE CHANGE 1 //
    public void Wheel1()
    {
        // Group 1, wheel 1. The six Wheel methods of this group differ only in which CFWheel key
        // receives 1.
        Analytics.CustomEvent("CarFrame_TyreChange1_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        // Sets a static flag on CarFrame_Wheel1 and shows WheelTransform1. The flag and the object
        // are the same whichever of the six wheels is picked, so the choice itself is carried only
        // by the keys below.
        CarFrame_Wheel1.CF_1_Wheel1 = true; WheelTransform1.SetActive(true);
        // Static flag on another class, set to true by every wheel choice in all four groups.
        PlayerPrefsInflator.InflatorCheck = true;
        // One-hot store: all six keys are written on every choice so that a previous pick is
        // cleared. Example: Wheel3 called after Wheel1 leaves CFWheel1 to CFWheel6 as 0,0,1,0,0,0.
        // PlayerPrefs keeps these values beyond this scene.
        PlayerPrefs.SetInt("CFWheel1", 1);
        PlayerPrefs.SetInt("CFWheel2", 0);
        PlayerPrefs.SetInt("CFWheel3", 0);
        PlayerPrefs.SetInt("CFWheel4", 0);
        PlayerPrefs.SetInt("CFWheel5", 0);
        PlayerPrefs.SetInt("CFWheel6", 0);
        // Only group 1 plays this clip. Play looks the clip up by name on the Animation component.
        WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");
        // Invoke finds the method by name at runtime and counts the delay in scaled seconds.
        // Renaming WheelClosePannel therefore breaks this without a compile error. A pause within
        // the 1.5 seconds holds the close back until time runs again. Two quick choices schedule
        // two closes, and the second simply repeats the hides.
        Invoke("WheelClosePannel", 1.5f);
    }
    /// <summary>
    /// Same as Wheel1 except that CFWheel2 is the key set to 1.
    /// </summary>
    public void Wheel2()
    {
        Analytics.CustomEvent("CarFrame_TyreChange1_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel1.CF_1_Wheel1 = true; WheelTransform1.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        PlayerPrefs.SetInt("CFWheel1", 0);
        PlayerPrefs.SetInt("CFWheel2", 1);
        PlayerPrefs.SetInt("CFWheel3", 0);
        PlayerPrefs.SetInt("CFWheel4", 0);
        PlayerPrefs.SetInt("CFWheel5", 0);
        PlayerPrefs.SetInt("CFWheel6", 0);
        WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("WheelClosePannel", 1.5f);
    }
    /// <summary>
    /// Same as Wheel1 except that CFWheel3 is the key set to 1.
    /// </summary>
    public void Wheel3()
    {
        Analytics.CustomEvent("CarFrame_TyreChange1_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel1.CF_1_Wheel1 = true; WheelTransform1.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        PlayerPrefs.SetInt("CFWheel1", 0);
        PlayerPrefs.SetInt("CFWheel2", 0);
        PlayerPrefs.SetInt("CFWheel3", 1);
        PlayerPrefs.SetInt("CFWheel4", 0);
        PlayerPrefs.SetInt("CFWheel5", 0);
        PlayerPrefs.SetInt("CFWheel6", 0);
        WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("WheelClosePannel", 1.5f);
    }
    /// <summary>
    /// Same as Wheel1 except that CFWheel4 is the key set to 1.
    /// </summary>
    public void Wheel4()
    {
        Analytics.CustomEvent("CarFrame_TyreChange1_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel1.CF_1_Wheel1 = true; WheelTransform1.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        PlayerPrefs.SetInt("CFWheel1", 0);
        PlayerPrefs.SetInt("CFWheel2", 0);
        PlayerPrefs.SetInt("CFWheel3", 0);
        PlayerPrefs.SetInt("CFWheel4", 1);
        PlayerPrefs.SetInt("CFWheel5", 0);
        PlayerPrefs.SetInt("CFWheel6", 0);
        WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("WheelClosePannel", 1.5f);
    }
    /// <summary>
    /// Same as Wheel1 except that CFWheel5 is the key set to 1.
    /// </summary>
    public void Wheel5()
    {
        Analytics.CustomEvent("CarFrame_TyreChange1_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel1.CF_1_Wheel1 = true; WheelTransform1.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        PlayerPrefs.SetInt("CFWheel1", 0);
        PlayerPrefs.SetInt("CFWheel2", 0);
        PlayerPrefs.SetInt("CFWheel3", 0);
        PlayerPrefs.SetInt("CFWheel4", 0);
        PlayerPrefs.SetInt("CFWheel5", 1);
        PlayerPrefs.SetInt("CFWheel6", 0);
        WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("WheelClosePannel", 1.5f);
    }
    /// <summary>
    /// Same as Wheel1 except that CFWheel6 is the key set to 1.
    /// </summary>
    public void Wheel6()
    {
        Analytics.CustomEvent("CarFrame_TyreChange1_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel1.CF_1_Wheel1 = true; WheelTransform1.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        PlayerPrefs.SetInt("CFWheel1", 0);
        PlayerPrefs.SetInt("CFWheel2", 0);
        PlayerPrefs.SetInt("CFWheel3", 0);
        PlayerPrefs.SetInt("CFWheel4", 0);
        PlayerPrefs.SetInt("CFWheel5", 0);
        PlayerPrefs.SetInt("CFWheel6", 1);
        WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("WheelClosePannel", 1.5f);
    }

    /// <summary>
    /// Runs 1.5 scaled seconds after a group 1 choice. It hides Clickable, which is shared by all
    /// four groups, and the choice panel, which Wheel1Button can reopen.
    /// </summary>
    void WheelClosePannel()
    {
        Clickable.SetActive(false);
        WheelPannel.SetActive(false);
    }
    /// <summary>
    /// Reopens the group 1 panel that WheelClosePannel hid. It does not reactivate Clickable, which
    /// stays hidden after the first choice.
    /// </summary>
    public void Wheel1Button()
    {
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        WheelPannel.SetActive(true);
    }
    // TYRE CHANGE 2 //
    public void Wheel_2_1()
    {
        // Group 2 follows group 1 but uses CarFrame_Wheel2, WheelTransform2 and the CF2Wheel keys,
        // plays no panel animation and closes with WheelClosePannel2.
        Analytics.CustomEvent("CarFrame_TyreChange2_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel2.CF_1_Wheel1 = true; WheelTransform2.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        // One-hot over CF2Wheel1 to CF2Wheel6; this method stores 1,0,0,0,0,0.
        PlayerPrefs.SetInt("CF2Wheel1", 1);
        PlayerPrefs.SetInt("CF2Wheel2", 0);
        PlayerPrefs.SetInt("CF2Wheel3", 0);
        PlayerPrefs.SetInt("CF2Wheel4", 0);
        PlayerPrefs.SetInt("CF2Wheel5", 0);
        PlayerPrefs.SetInt("CF2Wheel6", 0);
        // Scaled-time delay as in group 1, so a pause also holds back this close.
        Invoke("WheelClosePannel2", 1.5f);
    }
    /// <summary>
    /// Same as Wheel_2_1 except that CF2Wheel2 is the key set to 1.
    /// </summary>
    public void Wheel_2_2()
    {
        Analytics.CustomEvent("CarFrame_TyreChange2_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel2.CF_1_Wheel1 = true; WheelTransform2.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        PlayerPrefs.SetInt("CF2Wheel1", 0);
        PlayerPrefs.SetInt("CF2Wheel2", 1);
        PlayerPrefs.SetInt("CF2Wheel3", 0);
        PlayerPrefs.SetInt("CF2Wheel4", 0);
        PlayerPrefs.SetInt("CF2Wheel5", 0);
        PlayerPrefs.SetInt("CF2Wheel6", 0);
        Invoke("WheelClosePannel2", 1.5f);
    }
    /// <summary>
    /// Same as Wheel_2_1 except that CF2Wheel3 is the key set to 1.
    /// </summary>
    public void Wheel_2_3()
    {
        Analytics.CustomEvent("CarFrame_TyreChange2_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel2.CF_1_Wheel1 = true; WheelTransform2.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        PlayerPrefs.SetInt("CF2Wheel1", 0);
        PlayerPrefs.SetInt("CF2Wheel2", 0);
        PlayerPrefs.SetInt("CF2Wheel3", 1);
        PlayerPrefs.SetInt("CF2Wheel4", 0);
        PlayerPrefs.SetInt("CF2Wheel5", 0);
        PlayerPrefs.SetInt("CF2Wheel6", 0);
        Invoke("WheelClosePannel2", 1.5f);
    }
    public void Wheel_2_4()
    {
        Analytics.CustomEvent("CarFrame_TyreChange2_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel2.CF_1_Wheel1 = true; WheelTransform2.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        PlayerPrefs.SetInt("CF2Wheel1", 0);
        PlayerPrefs.SetInt("CF2Wheel2", 0);
        PlayerPrefs.SetInt("CF2Wheel3", 0);
        PlayerPrefs.SetInt("CF2Wheel4", 1);
        PlayerPrefs.SetInt("CF2Wheel5", 0);
        PlayerPrefs.SetInt("CF2Wheel6", 0);
        Invoke("WheelClosePannel2", 1.5f);
    }
    public void Wheel_2_5()
    {
        Analytics.CustomEvent("CarFrame_TyreChange2_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel2.CF_1_Wheel1 = true; WheelTransform2.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        PlayerPrefs.SetInt("CF2Wheel1", 0);
        PlayerPrefs.SetInt("CF2Wheel2", 0);
        PlayerPrefs.SetInt("CF2Wheel3", 0);
        PlayerPrefs.SetInt("CF2Wheel4", 0);
        PlayerPrefs.SetInt("CF2Wheel5", 1);
        PlayerPrefs.SetInt("CF2Wheel6", 0);
        Invoke("WheelClosePannel2", 1.5f);
    }
    /// <summary>
    /// Same as Wheel_2_1 except that CF2Wheel6 is the key set to 1.
    /// </summary>
    public void Wheel_2_6()
    {
        Analytics.CustomEvent("CarFrame_TyreChange2_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel2.CF_1_Wheel1 = true; WheelTransform2.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        PlayerPrefs.SetInt("CF2Wheel1", 0);
        PlayerPrefs.SetInt("CF2Wheel2", 0);
        PlayerPrefs.SetInt("CF2Wheel3", 0);
        PlayerPrefs.SetInt("CF2Wheel4", 0);
        PlayerPrefs.SetInt("CF2Wheel5", 0);
        PlayerPrefs.SetInt("CF2Wheel6", 1);
        Invoke("WheelClosePannel2", 1.5f);
    }

    /// <summary>
    /// Hides only Clickable and leaves WheelPannel as it is, unlike WheelClosePannel.
    /// </summary>
    void WheelClosePannel2()
    {
        Clickable.SetActive(false);
    }
    /// <summary>
    /// Plays the panel sound, subject to key "B", and changes no object state.
    /// </summary>
    public void Wheel2Button()
    {
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
    }
    // TYRE CHANGE 3 //
    public void Wheel_3_1()
    {
        // Group 3 follows group 2 but uses CarFrame_Wheel3, WheelTransform3, the CF3Wheel keys and
        // WheelClosePannel3.
        Analytics.CustomEvent("CarFrame_TyreChange3_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel3.CF_1_Wheel1 = true; WheelTransform3.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        // One-hot over CF3Wheel1 to CF3Wheel6. For example, Wheel_3_4 later stores 0,0,0,1,0,0,
        // overwriting this choice.
        PlayerPrefs.SetInt("CF3Wheel1", 1);
        PlayerPrefs.SetInt("CF3Wheel2", 0);
        PlayerPrefs.SetInt("CF3Wheel3", 0);
        PlayerPrefs.SetInt("CF3Wheel4", 0);
        PlayerPrefs.SetInt("CF3Wheel5", 0);
        PlayerPrefs.SetInt("CF3Wheel6", 0);
        // The method name string must match WheelClosePannel3 exactly, since Invoke resolves it at
        // runtime.
        Invoke("WheelClosePannel3", 1.5f);
    }
    public void Wheel_3_2()
    {
        Analytics.CustomEvent("CarFrame_TyreChange3_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel3.CF_1_Wheel1 = true; WheelTransform3.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        PlayerPrefs.SetInt("CF3Wheel1", 0);
        PlayerPrefs.SetInt("CF3Wheel2", 1);
        PlayerPrefs.SetInt("CF3Wheel3", 0);
        PlayerPrefs.SetInt("CF3Wheel4", 0);
        PlayerPrefs.SetInt("CF3Wheel5", 0);
        PlayerPrefs.SetInt("CF3Wheel6", 0);
        Invoke("WheelClosePannel3", 1.5f);
    }
    /// <summary>
    /// Same as Wheel_3_1 except that CF3Wheel3 is the key set to 1.
    /// </summary>
    public void Wheel_3_3()
    {
        Analytics.CustomEvent("CarFrame_TyreChange3_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel3.CF_1_Wheel1 = true; WheelTransform3.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        PlayerPrefs.SetInt("CF3Wheel1", 0);
        PlayerPrefs.SetInt("CF3Wheel2", 0);
        PlayerPrefs.SetInt("CF3Wheel3", 1);
        PlayerPrefs.SetInt("CF3Wheel4", 0);
        PlayerPrefs.SetInt("CF3Wheel5", 0);
        PlayerPrefs.SetInt("CF3Wheel6", 0);
        Invoke("WheelClosePannel3", 1.5f);
    }
    public void Wheel_3_4()
    {
        Analytics.CustomEvent("CarFrame_TyreChange3_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel3.CF_1_Wheel1 = true; WheelTransform3.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        PlayerPrefs.SetInt("CF3Wheel1", 0);
        PlayerPrefs.SetInt("CF3Wheel2", 0);
        PlayerPrefs.SetInt("CF3Wheel3", 0);
        PlayerPrefs.SetInt("CF3Wheel4", 1);
        PlayerPrefs.SetInt("CF3Wheel5", 0);
        PlayerPrefs.SetInt("CF3Wheel6", 0);
        Invoke("WheelClosePannel3", 1.5f);
    }
    public void Wheel_3_5()
    {
        Analytics.CustomEvent("CarFrame_TyreChange3_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel3.CF_1_Wheel1 = true; WheelTransform3.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        PlayerPrefs.SetInt("CF3Wheel1", 0);
        PlayerPrefs.SetInt("CF3Wheel2", 0);
        PlayerPrefs.SetInt("CF3Wheel3", 0);
        PlayerPrefs.SetInt("CF3Wheel4", 0);
        PlayerPrefs.SetInt("CF3Wheel5", 1);
        PlayerPrefs.SetInt("CF3Wheel6", 0);
        Invoke("WheelClosePannel3", 1.5f);
    }
    /// <summary>
    /// Same as Wheel_3_1 except that CF3Wheel6 is the key set to 1.
    /// </summary>
    public void Wheel_3_6()
    {
        Analytics.CustomEvent("CarFrame_TyreChange3_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel3.CF_1_Wheel1 = true; WheelTransform3.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        PlayerPrefs.SetInt("CF3Wheel1", 0);
        PlayerPrefs.SetInt("CF3Wheel2", 0);
        PlayerPrefs.SetInt("CF3Wheel3", 0);
        PlayerPrefs.SetInt("CF3Wheel4", 0);
        PlayerPrefs.SetInt("CF3Wheel5", 0);
        PlayerPrefs.SetInt("CF3Wheel6", 1);
        Invoke("WheelClosePannel3", 1.5f);
    }

    /// <summary>
    /// Hides only Clickable, the same object the other groups' close methods hide.
    /// </summary>
    void WheelClosePannel3()
    {
        Clickable.SetActive(false);
    }
    /// <summary>
    /// Plays the panel sound only and opens nothing.
    /// </summary>
    public void Wheel3Button()
    {
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
    }
    // TYRE CHANGE 4 //
    public void Wheel_4_1()
    {
        // Group 4 follows group 2 but uses CarFrame_Wheel4, WheelTransform4, the CF4Wheel keys and
        // WheelClosePannel4.
        Analytics.CustomEvent("CarFrame_TyreChange4_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel4.CF_1_Wheel1 = true; WheelTransform4.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        // One-hot over CF4Wheel1 to CF4Wheel6. Each of the six group 4 methods writes all six
        // keys, so exactly one of them holds 1 afterwards.
        PlayerPrefs.SetInt("CF4Wheel1", 1);
        PlayerPrefs.SetInt("CF4Wheel2", 0);
        PlayerPrefs.SetInt("CF4Wheel3", 0);
        PlayerPrefs.SetInt("CF4Wheel4", 0);
        PlayerPrefs.SetInt("CF4Wheel5", 0);
        PlayerPrefs.SetInt("CF4Wheel6", 0);
        // Delayed close in scaled time; a second choice within 1.5 seconds schedules another call
        // to the same method.
        Invoke("WheelClosePannel4", 1.5f);
    }
    public void Wheel_4_2()
    {
        Analytics.CustomEvent("CarFrame_TyreChange4_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel4.CF_1_Wheel1 = true; WheelTransform4.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        PlayerPrefs.SetInt("CF4Wheel1", 0);
        PlayerPrefs.SetInt("CF4Wheel2", 1);
        PlayerPrefs.SetInt("CF4Wheel3", 0);
        PlayerPrefs.SetInt("CF4Wheel4", 0);
        PlayerPrefs.SetInt("CF4Wheel5", 0);
        PlayerPrefs.SetInt("CF4Wheel6", 0);
        Invoke("WheelClosePannel4", 1.5f);
    }
    public void Wheel_4_3()
    {
        Analytics.CustomEvent("CarFrame_TyreChange4_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel4.CF_1_Wheel1 = true; WheelTransform4.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        PlayerPrefs.SetInt("CF4Wheel1", 0);
        PlayerPrefs.SetInt("CF4Wheel2", 0);
        PlayerPrefs.SetInt("CF4Wheel3", 1);
        PlayerPrefs.SetInt("CF4Wheel4", 0);
        PlayerPrefs.SetInt("CF4Wheel5", 0);
        PlayerPrefs.SetInt("CF4Wheel6", 0);
        Invoke("WheelClosePannel4", 1.5f);
    }
    /// <summary>
    /// Same as Wheel_4_1 except that CF4Wheel4 is the key set to 1.
    /// </summary>
    public void Wheel_4_4()
    {
        Analytics.CustomEvent("CarFrame_TyreChange4_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel4.CF_1_Wheel1 = true; WheelTransform4.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        PlayerPrefs.SetInt("CF4Wheel1", 0);
        PlayerPrefs.SetInt("CF4Wheel2", 0);
        PlayerPrefs.SetInt("CF4Wheel3", 0);
        PlayerPrefs.SetInt("CF4Wheel4", 1);
        PlayerPrefs.SetInt("CF4Wheel5", 0);
        PlayerPrefs.SetInt("CF4Wheel6", 0);
        Invoke("WheelClosePannel4", 1.5f);
    }
    public void Wheel_4_5()
    {
        Analytics.CustomEvent("CarFrame_TyreChange4_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel4.CF_1_Wheel1 = true; WheelTransform4.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        PlayerPrefs.SetInt("CF4Wheel1", 0);
        PlayerPrefs.SetInt("CF4Wheel2", 0);
        PlayerPrefs.SetInt("CF4Wheel3", 0);
        PlayerPrefs.SetInt("CF4Wheel4", 0);
        PlayerPrefs.SetInt("CF4Wheel5", 1);
        PlayerPrefs.SetInt("CF4Wheel6", 0);
        Invoke("WheelClosePannel4", 1.5f);
    }
    /// <summary>
    /// Same as Wheel_4_1 except that CF4Wheel6 is the key set to 1.
    /// </summary>
    public void Wheel_4_6()
    {
        Analytics.CustomEvent("CarFrame_TyreChange4_Wheel1_Select", new Dictionary<string, object>{});
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        CarFrame_Wheel4.CF_1_Wheel1 = true; WheelTransform4.SetActive(true);
        PlayerPrefsInflator.InflatorCheck = true;
        PlayerPrefs.SetInt("CF4Wheel1", 0);
        PlayerPrefs.SetInt("CF4Wheel2", 0);
        PlayerPrefs.SetInt("CF4Wheel3", 0);
        PlayerPrefs.SetInt("CF4Wheel4", 0);
        PlayerPrefs.SetInt("CF4Wheel5", 0);
        PlayerPrefs.SetInt("CF4Wheel6", 1);
        Invoke("WheelClosePannel4", 1.5f);
    }

    /// <summary>
    /// Hides only Clickable. Calling it when Clickable is already inactive changes nothing.
    /// </summary>
    void WheelClosePannel4()
    {
        Clickable.SetActive(false);
    }
    /// <summary>
    /// Plays the panel sound when "B" is not stored as 1, and changes no other state.
    /// </summary>
    public void Wheel4Button()
    {
        if (PlayerPrefs.GetInt("B") != 1) 
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
    }
}
