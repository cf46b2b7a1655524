/*
 * Runs a car-wash scene's controls: pausing and resuming through the Escape key or on-screen
 * buttons, picking one of six options for each tool (flush, sponge, big sponge, dryer, towel), and
 * a timed chain that moves from the sponge stage to the shower stage and then to the dryer stage.
 * Each pick logs an analytics event, writes six PlayerPrefs keys so exactly one of them is 1, and
 * raises a static flag on another type. It then slides its panel down and schedules a method that
 * hides the panel 1.5 seconds later. The count field, Time.timeScale and the Clickable object are
 * shared by these paths. The stage chain must run in order: SpongButton schedules Spong_T1, which
 * reveals the shower controls ShowerButton uses, and ShowerButton's Shower_P reveals the dryer
 * panel.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class Car_4Tasks : MonoBehaviour
{
    [Header("-- Main Menu Gameobjects --")]
    public GameObject Canvas;
    /// <summary>
    /// Active only while the game is paused; every pause path turns it on and every resume path
    /// turns it off.
    /// </summary>
    public GameObject BG_Particle;
    /// <summary>
    /// Played on pause and resume; PannelOut is played on item picks and on the shower button
    /// instead.
    /// </summary>
    public AudioClip Click;
    public AudioClip PannelOut;
    /// <summary>
    /// Turned on when a selection panel is reopened or when the dryer stage opens, and turned off
    /// after a pick has been made.
    /// </summary>
    public GameObject Clickable;

    [Header("-- Flush Gameobjects --")]
    public GameObject FlushTransform;
    public GameObject FlushPannel;
    public GameObject FlushPannelAnim;
    public GameObject CarWaterLayer;

    [Header("-- Sponge Gameobjects --")]
    public GameObject SpongTransform;
    public GameObject SpongPannel;
    public GameObject SpongPannelAnim;
    public GameObject SpongActive_Bubbles;
    public GameObject CarDust_Anim;

    [Header("-- Big Sponge Gameobjects --")]
    public GameObject Big_Sponge;
    public GameObject Big_Sponge_Sound;
    public GameObject Big_Sponge_Hand;
    public GameObject Big_Sponge_Press;
    public GameObject Big_SpongPannel;
    public GameObject Big_SpongPannelAnim;
    /// <summary>
    /// SpongButton reads indices 0 to 5 directly, so this array needs at least six entries and each
    /// entry needs an Animator, or the call throws.
    /// </summary>
    public GameObject[] Big_Sponge_Anim;
    /// <summary>
    /// Needs at least six entries, each with an OnOff_Timer component, for the same reason as
    /// Big_Sponge_Anim.
    /// </summary>
    public GameObject[] Big_Sponge_Script;
    public GameObject Big_Sponge_Grey;
    public GameObject Big_Sponge_Green;
    public GameObject Water_Shower_White;
    public GameObject Water_Sponge_Grey;

    [Header("-- Water Pump Gameobjects --")]
    public GameObject Car_Water_Layer4;
    public GameObject Water_Shower_Pump;
    public GameObject Water_Shower_Button;
    public GameObject Water_Shower_Press;
    /// <summary>
    /// ShowerButton reads indices 0 to 3, so at least four entries are needed, each with an
    /// Animator.
    /// </summary>
    public GameObject[] Water_Pump_Anim;
    public GameObject Water_Shower_Grey;
    public GameObject Water_Shower_Green;

    [Header("-- Dryer Gameobjects --")]
    public GameObject Dryer_White;
    public GameObject Dryer_Grey;
    /// <summary>
    /// Needs a legacy Animation component holding a clip named "C3_5Anim", which Shower_P plays by
    /// name.
    /// </summary>
    public GameObject Show_Object_Pannel;
    public GameObject Dryer_Pannel;
    /// <summary>
    /// Must have a DragTransform component; pause disables it even before any dryer has been
    /// picked.
    /// </summary>
    public GameObject DryerTransform;
    public GameObject DryerPannel;
    public GameObject DryerPannelAnim;
    /// <summary>
    /// Its Animator runs from ShowerButton until Shower_P1 stops it six seconds later.
    /// </summary>
    public GameObject DryerLayer;

    [Header("-- Towel Gameobjects --")]
    public GameObject TowelTransform;
    public GameObject TowelPannel;
    public GameObject TowelPannelAnim;
    public GameObject Menu_Pannel;
    /// <summary>
    /// Must carry a ClickSound component; it is disabled while paused so that it stops running with
    /// the rest of the input.
    /// </summary>
    public GameObject Click_Sound;
    /// <summary>
    /// Static, so it is shared by every instance and keeps its value across scene loads. It starts
    /// false, so Escape does nothing until other code sets it true.
    /// </summary>
    public static bool Back_Key_Functionality = false;

    /// <summary>
    /// Escape toggle state: 0 means not paused by the back key, so the next Escape press pauses; 1
    /// means paused, so the next press resumes.
    /// </summary>
    int count = 0;

    void Start()
    {

    }

    /// <summary>
    /// Unity keeps calling Update while Time.timeScale is 0, which is why a second Escape press can
    /// still resume the game.
    /// </summary>
    void Update()
    {
        if (Back_Key_Functionality)
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                // Pause branch: it does the same work as MenuButton, but it advances count to 1 so
                // that the following press takes the resume branch.
                if (count == 0)
                {
                    // Pause
                    Analytics.CustomEvent("CarWash_BackKey_Pause", new Dictionary<string, object>());
                    // A time scale of 0 also freezes pending Invoke calls, because they count
                    // scaled time. For example, if the game is paused 3 seconds after SpongButton,
                    // Spong_T1 fires 5 seconds after resuming instead of at its original 8
                    // seconds.
                    Time.timeScale = 0;
                    Canvas.GetComponent<AudioListener>().enabled = false;
                    // GetInt returns 0 for a missing key, so the click plays by default; only a
                    // stored 1 under "B" suppresses it.
                    if (PlayerPrefs.GetInt("B") != 1)
                    {
                        AudioSource.PlayClipAtPoint(Click, transform.position);
                    }
                    Menu_Pannel.SetActive(true);
                    BG_Particle.SetActive(true);
                    // A disabled MonoBehaviour receives no Update calls, so these drag tools stop
                    // following input while the menu is up. GetComponent returns null if a
                    // component is missing, and setting enabled on that null then throws.
                    FlushTransform.GetComponent<DragTransform2>().enabled = false;
                    SpongTransform.GetComponent<DragTransform3>().enabled = false;
                    DryerTransform.GetComponent<DragTransform>().enabled = false;
                    TowelTransform.GetComponent<DragTransform4>().enabled = false;
                    Click_Sound.GetComponent<ClickSound>().enabled = false;
                    // Moves count from 0 to 1, so the next Escape press takes the resume branch
                    // below.
                    count = count + 1;
                }
                else if (count == 1)
                {
                    // Resume
                    Analytics.CustomEvent("CarWash_BackKey_Resume", new Dictionary<string, object>());
                    // Sets the time scale back to 1 rather than to any earlier value, so a scale
                    // set elsewhere before the pause is not kept.
                    Time.timeScale = 1;
                    Canvas.GetComponent<AudioListener>().enabled = true;
                    BG_Particle.SetActive(false);
                    if (PlayerPrefs.GetInt("B") != 1)
                    {
                        AudioSource.PlayClipAtPoint(Click, transform.position);
                    }
                    // Re-enables the same five components that the pause branch disabled, so both
                    // lists must be kept in step when a tool is added.
                    FlushTransform.GetComponent<DragTransform2>().enabled = true;
                    SpongTransform.GetComponent<DragTransform3>().enabled = true;
                    DryerTransform.GetComponent<DragTransform>().enabled = true;
                    TowelTransform.GetComponent<DragTransform4>().enabled = true;
                    Click_Sound.GetComponent<ClickSound>().enabled = true;
                    Menu_Pannel.SetActive(false);
                    // Resets count so that the next Escape press pauses again.
                    count = 0;
                }
            }
        }
    }

    /// <summary>
    /// Pauses from an on-screen button, doing the same work as the Escape pause branch, but it
    /// leaves count at 0. Traced: after this call the first Escape press runs the pause branch
    /// again (the menu stays open and count becomes 1), and a second press resumes.
    /// </summary>
    public void MenuButton()
    {
        Analytics.CustomEvent("CarWash_Pause", new Dictionary<string, object>());
        count = 0;
        // As with the Escape path, scheduled Invoke callbacks wait while time is frozen.
        Time.timeScale = 0;
        Canvas.GetComponent<AudioListener>().enabled = false;
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        Menu_Pannel.SetActive(true);
        BG_Particle.SetActive(true);
        FlushTransform.GetComponent<DragTransform2>().enabled = false;
        SpongTransform.GetComponent<DragTransform3>().enabled = false;
        DryerTransform.GetComponent<DragTransform>().enabled = false;
        TowelTransform.GetComponent<DragTransform4>().enabled = false;
        Click_Sound.GetComponent<ClickSound>().enabled = false;
    }

    /// <summary>
    /// Resumes from an on-screen button and mirrors the Escape resume branch. It resets count to 0,
    /// so whichever route paused the game, the next Escape press pauses.
    /// </summary>
    public void ResumeButton()
    {
        Analytics.CustomEvent("CarWash_Resume", new Dictionary<string, object>());
        count = 0;
        // Here the AudioListener is re-enabled before the time scale is restored; the Escape path
        // does these in the same pair of steps.
        Canvas.GetComponent<AudioListener>().enabled = true;
        Time.timeScale = 1;
        BG_Particle.SetActive(false);
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        FlushTransform.GetComponent<DragTransform2>().enabled = true;
        SpongTransform.GetComponent<DragTransform3>().enabled = true;
        DryerTransform.GetComponent<DragTransform>().enabled = true;
        TowelTransform.GetComponent<DragTransform4>().enabled = true;
        Click_Sound.GetComponent<ClickSound>().enabled = true;
        Menu_Pannel.SetActive(false);
    }

    /// <summary>
    /// Flush1 to Flush6 differ only in their event name and in which Flush key receives 1. For
    /// example, Flush3 leaves Flush1=0, Flush2=0, Flush3=1, Flush4=0, Flush5=0 and Flush6=0.
    /// </summary>
    public void Flush1()
    {
        Analytics.CustomEvent("CarWash_Shop_Flush1_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        // The flag and the six keys are written in one call, so code that checks them in a later
        // frame sees both together.
        Flush_PlayerPrefs.FlushCheck = true;
        // All six keys are rewritten on every pick, which clears whatever option was stored before
        // instead of leaving two keys at 1.
        PlayerPrefs.SetInt("Flush1", 1);
        PlayerPrefs.SetInt("Flush2", 0);
        PlayerPrefs.SetInt("Flush3", 0);
        PlayerPrefs.SetInt("Flush4", 0);
        PlayerPrefs.SetInt("Flush5", 0);
        PlayerPrefs.SetInt("Flush6", 0);
        // Clickable is hidden at once, and Flush_Cross1 hides it again when it fires.
        Clickable.SetActive(false);
        // The water layer is switched on by any flush pick, and Flush_Pannel does not switch it
        // off.
        CarWaterLayer.SetActive(true);
        FlushTransform.SetActive(true);
        // Requires a legacy Animation component holding a clip named "PannelDown", played by name.
        FlushPannelAnim.GetComponent<Animation>().Play("PannelDown");
        // Invoke finds the method by its string name, so renaming Flush_Cross1 is not caught at
        // compile time. The 1.5 seconds are scaled time, so a pause postpones the call.
        Invoke("Flush_Cross1", 1.5f);
    }

    public void Flush2()
    {
        Analytics.CustomEvent("CarWash_Shop_Flush2_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Flush_PlayerPrefs.FlushCheck = true;
        PlayerPrefs.SetInt("Flush1", 0);
        PlayerPrefs.SetInt("Flush2", 1);
        PlayerPrefs.SetInt("Flush3", 0);
        PlayerPrefs.SetInt("Flush4", 0);
        PlayerPrefs.SetInt("Flush5", 0);
        PlayerPrefs.SetInt("Flush6", 0);
        Clickable.SetActive(false);
        CarWaterLayer.SetActive(true);
        FlushTransform.SetActive(true);
        FlushPannelAnim.GetComponent<Animation>().Play("PannelDown");
        // The flow is the same as Flush1; only the key that receives 1 and the event name differ.
        Invoke("Flush_Cross1", 1.5f);
    }

    public void Flush3()
    {
        Analytics.CustomEvent("CarWash_Shop_Flush3_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Flush_PlayerPrefs.FlushCheck = true;
        PlayerPrefs.SetInt("Flush1", 0);
        PlayerPrefs.SetInt("Flush2", 0);
        PlayerPrefs.SetInt("Flush3", 1);
        PlayerPrefs.SetInt("Flush4", 0);
        PlayerPrefs.SetInt("Flush5", 0);
        PlayerPrefs.SetInt("Flush6", 0);
        Clickable.SetActive(false);
        CarWaterLayer.SetActive(true);
        FlushTransform.SetActive(true);
        FlushPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Flush_Cross1", 1.5f);
    }

    public void Flush4()
    {
        Analytics.CustomEvent("CarWash_Shop_Flush4_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Flush_PlayerPrefs.FlushCheck = true;
        PlayerPrefs.SetInt("Flush1", 0);
        PlayerPrefs.SetInt("Flush2", 0);
        PlayerPrefs.SetInt("Flush3", 0);
        PlayerPrefs.SetInt("Flush4", 1);
        PlayerPrefs.SetInt("Flush5", 0);
        PlayerPrefs.SetInt("Flush6", 0);
        Clickable.SetActive(false);
        CarWaterLayer.SetActive(true);
        FlushTransform.SetActive(true);
        FlushPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Flush_Cross1", 1.5f);
    }

    public void Flush5()
    {
        Analytics.CustomEvent("CarWash_Shop_Flush5_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Flush_PlayerPrefs.FlushCheck = true;
        PlayerPrefs.SetInt("Flush1", 0);
        PlayerPrefs.SetInt("Flush2", 0);
        PlayerPrefs.SetInt("Flush3", 0);
        PlayerPrefs.SetInt("Flush4", 0);
        PlayerPrefs.SetInt("Flush5", 1);
        PlayerPrefs.SetInt("Flush6", 0);
        Clickable.SetActive(false);
        CarWaterLayer.SetActive(true);
        FlushTransform.SetActive(true);
        FlushPannelAnim.GetComponent<Animation>().Play("PannelDown");
        // Selecting again while a previous Flush_Cross1 is still pending queues a second call;
        // both only deactivate objects, so the extra call has no further effect.
        Invoke("Flush_Cross1", 1.5f);
    }

    public void Flush6()
    {
        Analytics.CustomEvent("CarWash_Shop_Flush6_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Flush_PlayerPrefs.FlushCheck = true;
        PlayerPrefs.SetInt("Flush1", 0);
        PlayerPrefs.SetInt("Flush2", 0);
        PlayerPrefs.SetInt("Flush3", 0);
        PlayerPrefs.SetInt("Flush4", 0);
        PlayerPrefs.SetInt("Flush5", 0);
        PlayerPrefs.SetInt("Flush6", 1);
        Clickable.SetActive(false);
        CarWaterLayer.SetActive(true);
        FlushTransform.SetActive(true);
        FlushPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Flush_Cross1", 1.5f);
    }

    /// <summary>
    /// Runs 1.5 seconds after a flush pick, once the PannelDown slide has had time to play, and
    /// then removes the panel from the scene.
    /// </summary>
    void Flush_Cross1()
    {
        FlushPannel.SetActive(false);
        Clickable.SetActive(false);
    }

    /// <summary>
    /// Reopens the flush panel and hides the flush tool so another option can be picked; the next
    /// pick activates FlushTransform again.
    /// </summary>
    public void Flush_Pannel()
    {
        Clickable.SetActive(true);
        FlushTransform.SetActive(false);
        FlushPannel.SetActive(true);
    }

    /// <summary>
    /// Sponge1 to Sponge6 follow the flush flow, with one key set to 1 among Sponge1 to Sponge6,
    /// and they also switch on the bubble effect.
    /// </summary>
    public void Sponge1()
    {
        Analytics.CustomEvent("CarWash_Shop_Sponge1_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Sponge_PlayerPrefs.SpongeCheck = true;
        PlayerPrefs.SetInt("Sponge1", 1);
        PlayerPrefs.SetInt("Sponge2", 0);
        PlayerPrefs.SetInt("Sponge3", 0);
        PlayerPrefs.SetInt("Sponge4", 0);
        PlayerPrefs.SetInt("Sponge5", 0);
        PlayerPrefs.SetInt("Sponge6", 0);
        Clickable.SetActive(false);
        SpongTransform.SetActive(true);
        SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        // The bubbles are turned on by each pick, and neither Spong_Cross1 nor Spong_Pannel turns
        // them off.
        SpongActive_Bubbles.SetActive(true);
        // Spong_Cross1 hides the sponge panel after the slide-down; the delay is in scaled time,
        // like every Invoke here.
        Invoke("Spong_Cross1", 1.5f);
    }

    public void Sponge2()
    {
        Analytics.CustomEvent("CarWash_Shop_Sponge2_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Sponge_PlayerPrefs.SpongeCheck = true;
        PlayerPrefs.SetInt("Sponge1", 0);
        PlayerPrefs.SetInt("Sponge2", 1);
        PlayerPrefs.SetInt("Sponge3", 0);
        PlayerPrefs.SetInt("Sponge4", 0);
        PlayerPrefs.SetInt("Sponge5", 0);
        PlayerPrefs.SetInt("Sponge6", 0);
        Clickable.SetActive(false);
        SpongTransform.SetActive(true);
        SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        SpongActive_Bubbles.SetActive(true);
        Invoke("Spong_Cross1", 1.5f);
    }

    public void Sponge3()
    {
        Analytics.CustomEvent("CarWash_Shop_Sponge3_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Sponge_PlayerPrefs.SpongeCheck = true;
        PlayerPrefs.SetInt("Sponge1", 0);
        PlayerPrefs.SetInt("Sponge2", 0);
        PlayerPrefs.SetInt("Sponge3", 1);
        PlayerPrefs.SetInt("Sponge4", 0);
        PlayerPrefs.SetInt("Sponge5", 0);
        PlayerPrefs.SetInt("Sponge6", 0);
        Clickable.SetActive(false);
        SpongTransform.SetActive(true);
        SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        SpongActive_Bubbles.SetActive(true);
        // The flow is the same as Sponge1 except that Sponge3 is the key set to 1.
        Invoke("Spong_Cross1", 1.5f);
    }

    public void Sponge4()
    {
        Analytics.CustomEvent("CarWash_Shop_Sponge4_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Sponge_PlayerPrefs.SpongeCheck = true;
        PlayerPrefs.SetInt("Sponge1", 0);
        PlayerPrefs.SetInt("Sponge2", 0);
        PlayerPrefs.SetInt("Sponge3", 0);
        PlayerPrefs.SetInt("Sponge4", 1);
        PlayerPrefs.SetInt("Sponge5", 0);
        PlayerPrefs.SetInt("Sponge6", 0);
        Clickable.SetActive(false);
        SpongTransform.SetActive(true);
        SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        SpongActive_Bubbles.SetActive(true);
        Invoke("Spong_Cross1", 1.5f);
    }

    public void Sponge5()
    {
        Analytics.CustomEvent("CarWash_Shop_Sponge5_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Sponge_PlayerPrefs.SpongeCheck = true;
        PlayerPrefs.SetInt("Sponge1", 0);
        PlayerPrefs.SetInt("Sponge2", 0);
        PlayerPrefs.SetInt("Sponge3", 0);
        PlayerPrefs.SetInt("Sponge4", 0);
        PlayerPrefs.SetInt("Sponge5", 1);
        PlayerPrefs.SetInt("Sponge6", 0);
        Clickable.SetActive(false);
        SpongTransform.SetActive(true);
        SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        SpongActive_Bubbles.SetActive(true);
        Invoke("Spong_Cross1", 1.5f);
    }

    public void Sponge6()
    {
        Analytics.CustomEvent("CarWash_Shop_Sponge6_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Sponge_PlayerPrefs.SpongeCheck = true;
        PlayerPrefs.SetInt("Sponge1", 0);
        PlayerPrefs.SetInt("Sponge2", 0);
        PlayerPrefs.SetInt("Sponge3", 0);
        PlayerPrefs.SetInt("Sponge4", 0);
        PlayerPrefs.SetInt("Sponge5", 0);
        PlayerPrefs.SetInt("Sponge6", 1);
        Clickable.SetActive(false);
        SpongTransform.SetActive(true);
        SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        SpongActive_Bubbles.SetActive(true);
        Invoke("Spong_Cross1", 1.5f);
    }

    /// <summary>
    /// Fires 1.5 seconds after a sponge pick and deactivates the panel and Clickable.
    /// </summary>
    void Spong_Cross1()
    {
        SpongPannel.SetActive(false);
        Clickable.SetActive(false);
    }

    /// <summary>
    /// Shows the sponge panel again and hides the sponge tool, so a fresh pick is needed to bring
    /// the tool back.
    /// </summary>
    public void Spong_Pannel()
    {
        Clickable.SetActive(true);
        SpongTransform.SetActive(false);
        SpongPannel.SetActive(true);
    }

    /// <summary>
    /// Sponge_Big1 to Sponge_Big6 write the one-hot Sponge_Big keys and show the big sponge with
    /// its hand and press objects, which SpongButton later hides. Clickable is not changed here;
    /// BigSpong_Cross1 turns it off 1.5 seconds later.
    /// </summary>
    public void Sponge_Big1()
    {
        Analytics.CustomEvent("CarWash_Shop_SpongeBig1_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Sponge_Big_PlayerPrefs.Sponge_BigCheck = true;
        PlayerPrefs.SetInt("Sponge_Big1", 1);
        PlayerPrefs.SetInt("Sponge_Big2", 0);
        PlayerPrefs.SetInt("Sponge_Big3", 0);
        PlayerPrefs.SetInt("Sponge_Big4", 0);
        PlayerPrefs.SetInt("Sponge_Big5", 0);
        PlayerPrefs.SetInt("Sponge_Big6", 0);
        // Big_Sponge stays active until Spong_T1 hides it at the end of the sponge stage.
        Big_Sponge.SetActive(true);
        Big_Sponge_Hand.SetActive(true);
        Big_Sponge_Press.SetActive(true);
        Big_SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("BigSpong_Cross1", 1.5f);
    }

    public void Sponge_Big2()
    {
        Analytics.CustomEvent("CarWash_Shop_SpongeBig2_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Sponge_Big_PlayerPrefs.Sponge_BigCheck = true;
        PlayerPrefs.SetInt("Sponge_Big1", 0);
        PlayerPrefs.SetInt("Sponge_Big2", 1);
        PlayerPrefs.SetInt("Sponge_Big3", 0);
        PlayerPrefs.SetInt("Sponge_Big4", 0);
        PlayerPrefs.SetInt("Sponge_Big5", 0);
        PlayerPrefs.SetInt("Sponge_Big6", 0);
        Big_Sponge.SetActive(true);
        Big_Sponge_Hand.SetActive(true);
        Big_Sponge_Press.SetActive(true);
        Big_SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("BigSpong_Cross1", 1.5f);
    }

    public void Sponge_Big3()
    {
        Analytics.CustomEvent("CarWash_Shop_SpongeBig3_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Sponge_Big_PlayerPrefs.Sponge_BigCheck = true;
        PlayerPrefs.SetInt("Sponge_Big1", 0);
        PlayerPrefs.SetInt("Sponge_Big2", 0);
        PlayerPrefs.SetInt("Sponge_Big3", 1);
        PlayerPrefs.SetInt("Sponge_Big4", 0);
        PlayerPrefs.SetInt("Sponge_Big5", 0);
        PlayerPrefs.SetInt("Sponge_Big6", 0);
        Big_Sponge.SetActive(true);
        Big_Sponge_Hand.SetActive(true);
        Big_Sponge_Press.SetActive(true);
        Big_SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        // The flow is the same as Sponge_Big1 except that Sponge_Big3 is the key set to 1.
        Invoke("BigSpong_Cross1", 1.5f);
    }

    public void Sponge_Big4()
    {
        Analytics.CustomEvent("CarWash_Shop_SpongeBig4_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Sponge_Big_PlayerPrefs.Sponge_BigCheck = true;
        PlayerPrefs.SetInt("Sponge_Big1", 0);
        PlayerPrefs.SetInt("Sponge_Big2", 0);
        PlayerPrefs.SetInt("Sponge_Big3", 0);
        PlayerPrefs.SetInt("Sponge_Big4", 1);
        PlayerPrefs.SetInt("Sponge_Big5", 0);
        PlayerPrefs.SetInt("Sponge_Big6", 0);
        Big_Sponge.SetActive(true);
        Big_Sponge_Hand.SetActive(true);
        Big_Sponge_Press.SetActive(true);
        Big_SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("BigSpong_Cross1", 1.5f);
    }

    public void Sponge_Big5()
    {
        Analytics.CustomEvent("CarWash_Shop_SpongeBig5_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Sponge_Big_PlayerPrefs.Sponge_BigCheck = true;
        PlayerPrefs.SetInt("Sponge_Big1", 0);
        PlayerPrefs.SetInt("Sponge_Big2", 0);
        PlayerPrefs.SetInt("Sponge_Big3", 0);
        PlayerPrefs.SetInt("Sponge_Big4", 0);
        PlayerPrefs.SetInt("Sponge_Big5", 1);
        PlayerPrefs.SetInt("Sponge_Big6", 0);
        Big_Sponge.SetActive(true);
        Big_Sponge_Hand.SetActive(true);
        Big_Sponge_Press.SetActive(true);
        Big_SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("BigSpong_Cross1", 1.5f);
    }

    public void Sponge_Big6()
    {
        Analytics.CustomEvent("CarWash_Shop_SpongeBig6_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Sponge_Big_PlayerPrefs.Sponge_BigCheck = true;
        PlayerPrefs.SetInt("Sponge_Big1", 0);
        PlayerPrefs.SetInt("Sponge_Big2", 0);
        PlayerPrefs.SetInt("Sponge_Big3", 0);
        PlayerPrefs.SetInt("Sponge_Big4", 0);
        PlayerPrefs.SetInt("Sponge_Big5", 0);
        PlayerPrefs.SetInt("Sponge_Big6", 1);
        Big_Sponge.SetActive(true);
        Big_Sponge_Hand.SetActive(true);
        Big_Sponge_Press.SetActive(true);
        Big_SpongPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("BigSpong_Cross1", 1.5f);
    }

    /// <summary>
    /// Runs 1.5 seconds after a big-sponge pick and deactivates both the panel and Clickable.
    /// </summary>
    void BigSpong_Cross1()
    {
        Big_SpongPannel.SetActive(false);
        Clickable.SetActive(false);
    }

    /// <summary>
    /// Unlike the other reopen methods, this one leaves Big_Sponge and its hand and press objects
    /// as they are and only shows the panel again.
    /// </summary>
    public void Big_Spong_Pannel()
    {
        Clickable.SetActive(true);
        Big_SpongPannel.SetActive(true);
    }

    /// <summary>
    /// Starts the big-sponge stage by running six animators, six timer components, the sponge sound
    /// and the dust animator. It hides the hand and press prompts, then schedules Spong_T2 at 4
    /// seconds and Spong_T1 at 8 seconds.
    /// </summary>
    public void SpongButton()
    {
        Big_Sponge_Anim[0].GetComponent<Animator>().enabled = true;
        Big_Sponge_Anim[1].GetComponent<Animator>().enabled = true;
        Big_Sponge_Anim[2].GetComponent<Animator>().enabled = true;
        Big_Sponge_Anim[3].GetComponent<Animator>().enabled = true;
        Big_Sponge_Anim[4].GetComponent<Animator>().enabled = true;
        Big_Sponge_Anim[5].GetComponent<Animator>().enabled = true;
        Big_Sponge_Script[0].GetComponent<OnOff_Timer>().enabled = true;
        Big_Sponge_Script[1].GetComponent<OnOff_Timer>().enabled = true;
        Big_Sponge_Script[2].GetComponent<OnOff_Timer>().enabled = true;
        Big_Sponge_Script[3].GetComponent<OnOff_Timer>().enabled = true;
        Big_Sponge_Script[4].GetComponent<OnOff_Timer>().enabled = true;
        Big_Sponge_Script[5].GetComponent<OnOff_Timer>().enabled = true;
        Big_Sponge_Sound.SetActive(true);
        // The dust animation runs only for the first 4 seconds, until Spong_T2 disables this
        // Animator again.
        CarDust_Anim.GetComponent<Animator>().enabled = true;
        // Hiding the hand and press objects removes the prompt that started this stage.
        Big_Sponge_Hand.SetActive(false);
        Big_Sponge_Press.SetActive(false);
        // Invoke fires by delay, not by call order, so Spong_T1 is requested first but Spong_T2
        // runs first: dust stops at 4 seconds and the shower stage opens at 8. Calling SpongButton
        // again before these fire queues another pair.
        Invoke("Spong_T1", 8);
        Invoke("Spong_T2", 4);
    }

    /// <summary>
    /// Ends the sponge stage. It reveals the shower pump, button and press objects that
    /// ShowerButton needs, swaps the grey and green sponge objects, and hides the big sponge and
    /// its sound.
    /// </summary>
    void Spong_T1()
    {
        Water_Shower_Pump.SetActive(true);
        Water_Shower_Press.SetActive(true);
        Water_Shower_Button.SetActive(true);
        Big_Sponge_Grey.SetActive(true);
        Big_Sponge_Green.SetActive(true);
        Water_Shower_White.SetActive(true);
        // Water_Sponge_Grey is turned off here while Water_Shower_White is turned on, so the two
        // change together at the 8-second mark.
        Water_Sponge_Grey.SetActive(false);
        Big_Sponge.SetActive(false);
        Big_Sponge_Sound.SetActive(false);
    }

    /// <summary>
    /// Disabling the Animator stops it from updating, so the dust stays at the pose it had reached
    /// 4 seconds into the stage.
    /// </summary>
    void Spong_T2()
    {
        CarDust_Anim.GetComponent<Animator>().enabled = false;
    }

    /// <summary>
    /// Starts the shower stage. It shows the car water layer, hides the button and press prompt,
    /// and runs four pump animators plus the dryer layer animator, then schedules Shower_P1 at 6
    /// seconds and Shower_P at 8 seconds.
    /// </summary>
    public void ShowerButton()
    {
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Car_Water_Layer4.SetActive(true);
        // Hiding the button right away keeps it from being pressed a second time during the stage.
        Water_Shower_Button.SetActive(false);
        Water_Shower_Press.SetActive(false);
        Water_Pump_Anim[0].GetComponent<Animator>().enabled = true;
        Water_Pump_Anim[1].GetComponent<Animator>().enabled = true;
        Water_Pump_Anim[2].GetComponent<Animator>().enabled = true;
        Water_Pump_Anim[3].GetComponent<Animator>().enabled = true;
        DryerLayer.GetComponent<Animator>().enabled = true;
        // As in SpongButton, the shorter delay fires first: Shower_P1 at 6 seconds, then Shower_P
        // at 8 seconds, both in scaled time.
        Invoke("Shower_P", 8);
        Invoke("Shower_P1", 6);
    }

    /// <summary>
    /// Ends the shower stage. It freezes the water layer animation, swaps the grey and green shower
    /// objects, reveals the dryer objects, plays "C3_5Anim" on the show panel and turns Clickable
    /// back on so a dryer can be picked.
    /// </summary>
    void Shower_P()
    {
        Car_Water_Layer4.GetComponent<Animator>().enabled = false;
        Water_Shower_Grey.SetActive(true);
        Water_Shower_Green.SetActive(true);
        Dryer_White.SetActive(true);
        Show_Object_Pannel.GetComponent<Animation>().Play("C3_5Anim");
        Dryer_Pannel.SetActive(true);
        // Dryer_Grey is hidden in the same step that Dryer_White is shown, so only one of the pair
        // is visible afterwards.
        Dryer_Grey.SetActive(false);
        Clickable.SetActive(true);
    }

    /// <summary>
    /// Stops the dryer layer animator 6 seconds after ShowerButton, 2 seconds before Shower_P runs.
    /// </summary>
    void Shower_P1()
    {
        DryerLayer.GetComponent<Animator>().enabled = false;
    }

    /// <summary>
    /// Dryer1 to Dryer6 write the one-hot Dryer keys, raise DryerCheck and activate the dryer tool.
    /// Only Dryer1 hides Clickable straight away; the other five leave it on until Dryer_Cross1
    /// fires.
    /// </summary>
    public void Dryer1()
    {
        Analytics.CustomEvent("CarWash_Shop_Dryer1_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Dryer_PlayerPrefs.DryerCheck = true;
        PlayerPrefs.SetInt("Dryer1", 1);
        PlayerPrefs.SetInt("Dryer2", 0);
        PlayerPrefs.SetInt("Dryer3", 0);
        PlayerPrefs.SetInt("Dryer4", 0);
        PlayerPrefs.SetInt("Dryer5", 0);
        PlayerPrefs.SetInt("Dryer6", 0);
        Clickable.SetActive(false);
        DryerTransform.SetActive(true);
        DryerPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Dryer_Cross1", 1.5f);
    }

    /// <summary>
    /// Clickable is not changed here; it stays active until Dryer_Cross1 deactivates it 1.5 seconds
    /// later.
    /// </summary>
    public void Dryer2()
    {
        Analytics.CustomEvent("CarWash_Shop_Dryer2_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Dryer_PlayerPrefs.DryerCheck = true;
        PlayerPrefs.SetInt("Dryer1", 0);
        PlayerPrefs.SetInt("Dryer2", 1);
        PlayerPrefs.SetInt("Dryer3", 0);
        PlayerPrefs.SetInt("Dryer4", 0);
        PlayerPrefs.SetInt("Dryer5", 0);
        PlayerPrefs.SetInt("Dryer6", 0);
        DryerTransform.SetActive(true);
        DryerPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Dryer_Cross1", 1.5f);
    }

    public void Dryer3()
    {
        Analytics.CustomEvent("CarWash_Shop_Dryer3_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Dryer_PlayerPrefs.DryerCheck = true;
        PlayerPrefs.SetInt("Dryer1", 0);
        PlayerPrefs.SetInt("Dryer2", 0);
        PlayerPrefs.SetInt("Dryer3", 1);
        PlayerPrefs.SetInt("Dryer4", 0);
        PlayerPrefs.SetInt("Dryer5", 0);
        PlayerPrefs.SetInt("Dryer6", 0);
        DryerTransform.SetActive(true);
        DryerPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Dryer_Cross1", 1.5f);
    }

    public void Dryer4()
    {
        Analytics.CustomEvent("CarWash_Shop_Dryer4_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Dryer_PlayerPrefs.DryerCheck = true;
        PlayerPrefs.SetInt("Dryer1", 0);
        PlayerPrefs.SetInt("Dryer2", 0);
        PlayerPrefs.SetInt("Dryer3", 0);
        PlayerPrefs.SetInt("Dryer4", 1);
        PlayerPrefs.SetInt("Dryer5", 0);
        PlayerPrefs.SetInt("Dryer6", 0);
        DryerTransform.SetActive(true);
        DryerPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Dryer_Cross1", 1.5f);
    }

    public void Dryer5()
    {
        Analytics.CustomEvent("CarWash_Shop_Dryer5_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Dryer_PlayerPrefs.DryerCheck = true;
        PlayerPrefs.SetInt("Dryer1", 0);
        PlayerPrefs.SetInt("Dryer2", 0);
        PlayerPrefs.SetInt("Dryer3", 0);
        PlayerPrefs.SetInt("Dryer4", 0);
        PlayerPrefs.SetInt("Dryer5", 1);
        PlayerPrefs.SetInt("Dryer6", 0);
        DryerTransform.SetActive(true);
        DryerPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Dryer_Cross1", 1.5f);
    }

    public void Dryer6()
    {
        Analytics.CustomEvent("CarWash_Shop_Dryer6_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Dryer_PlayerPrefs.DryerCheck = true;
        PlayerPrefs.SetInt("Dryer1", 0);
        PlayerPrefs.SetInt("Dryer2", 0);
        PlayerPrefs.SetInt("Dryer3", 0);
        PlayerPrefs.SetInt("Dryer4", 0);
        PlayerPrefs.SetInt("Dryer5", 0);
        PlayerPrefs.SetInt("Dryer6", 1);
        DryerTransform.SetActive(true);
        DryerPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Dryer_Cross1", 1.5f);
    }

    /// <summary>
    /// Fires 1.5 seconds after a dryer pick and deactivates the dryer panel and Clickable.
    /// </summary>
    void Dryer_Cross1()
    {
        DryerPannel.SetActive(false);
        Clickable.SetActive(false);
    }

    /// <summary>
    /// Reopens the dryer panel and hides the dryer tool so another dryer can be chosen.
    /// </summary>
    public void Dryer_Button()
    {
        Clickable.SetActive(true);
        DryerTransform.SetActive(false);
        DryerPannel.SetActive(true);
    }

    /// <summary>
    /// Towel1 to Towel6 follow the flush flow with the Towel keys. Towel1 writes the keys before
    /// raising TowelCheck while the others raise it first; since both happen in one call, the order
    /// makes no difference to later frames.
    /// </summary>
    public void Towel1()
    {
        Analytics.CustomEvent("CarWash_Shop_Towel1_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        PlayerPrefs.SetInt("Towel1", 1);
        PlayerPrefs.SetInt("Towel2", 0);
        PlayerPrefs.SetInt("Towel3", 0);
        PlayerPrefs.SetInt("Towel4", 0);
        PlayerPrefs.SetInt("Towel5", 0);
        PlayerPrefs.SetInt("Towel6", 0);
        Towel_PlayerPrefs.TowelCheck = true;
        Clickable.SetActive(false);
        TowelTransform.SetActive(true);
        TowelPannelAnim.GetComponent<Animation>().Play("PannelDown");
        // Towel_Cross1 removes the towel panel after its slide-down, and it fires later if the
        // game is paused in between.
        Invoke("Towel_Cross1", 1.5f);
    }

    public void Towel2()
    {
        Analytics.CustomEvent("CarWash_Shop_Towel2_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Towel_PlayerPrefs.TowelCheck = true;
        PlayerPrefs.SetInt("Towel1", 0);
        PlayerPrefs.SetInt("Towel2", 1);
        PlayerPrefs.SetInt("Towel3", 0);
        PlayerPrefs.SetInt("Towel4", 0);
        PlayerPrefs.SetInt("Towel5", 0);
        PlayerPrefs.SetInt("Towel6", 0);
        Clickable.SetActive(false);
        TowelTransform.SetActive(true);
        TowelPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Towel_Cross1", 1.5f);
    }

    public void Towel3()
    {
        Analytics.CustomEvent("CarWash_Shop_Towel3_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Towel_PlayerPrefs.TowelCheck = true;
        PlayerPrefs.SetInt("Towel1", 0);
        PlayerPrefs.SetInt("Towel2", 0);
        PlayerPrefs.SetInt("Towel3", 1);
        PlayerPrefs.SetInt("Towel4", 0);
        PlayerPrefs.SetInt("Towel5", 0);
        PlayerPrefs.SetInt("Towel6", 0);
        Clickable.SetActive(false);
        TowelTransform.SetActive(true);
        TowelPannelAnim.GetComponent<Animation>().Play("PannelDown");
        // The flow is the same as Towel1 except that Towel3 is the key set to 1.
        Invoke("Towel_Cross1", 1.5f);
    }

    public void Towel4()
    {
        Analytics.CustomEvent("CarWash_Shop_Towel4_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Towel_PlayerPrefs.TowelCheck = true;
        PlayerPrefs.SetInt("Towel1", 0);
        PlayerPrefs.SetInt("Towel2", 0);
        PlayerPrefs.SetInt("Towel3", 0);
        PlayerPrefs.SetInt("Towel4", 1);
        PlayerPrefs.SetInt("Towel5", 0);
        PlayerPrefs.SetInt("Towel6", 0);
        Clickable.SetActive(false);
        TowelTransform.SetActive(true);
        TowelPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Towel_Cross1", 1.5f);
    }

    public void Towel5()
    {
        Analytics.CustomEvent("CarWash_Shop_Towel5_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Towel_PlayerPrefs.TowelCheck = true;
        PlayerPrefs.SetInt("Towel1", 0);
        PlayerPrefs.SetInt("Towel2", 0);
        PlayerPrefs.SetInt("Towel3", 0);
        PlayerPrefs.SetInt("Towel4", 0);
        PlayerPrefs.SetInt("Towel5", 1);
        PlayerPrefs.SetInt("Towel6", 0);
        Clickable.SetActive(false);
        TowelTransform.SetActive(true);
        TowelPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Towel_Cross1", 1.5f);
    }

    public void Towel6()
    {
        Analytics.CustomEvent("CarWash_Shop_Towel6_Select", new Dictionary<string, object>());
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Towel_PlayerPrefs.TowelCheck = true;
        PlayerPrefs.SetInt("Towel1", 0);
        PlayerPrefs.SetInt("Towel2", 0);
        PlayerPrefs.SetInt("Towel3", 0);
        PlayerPrefs.SetInt("Towel4", 0);
        PlayerPrefs.SetInt("Towel5", 0);
        PlayerPrefs.SetInt("Towel6", 1);
        Clickable.SetActive(false);
        TowelTransform.SetActive(true);
        TowelPannelAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Towel_Cross1", 1.5f);
    }

    /// <summary>
    /// Runs 1.5 seconds after a towel pick and deactivates the towel panel and Clickable.
    /// </summary>
    void Towel_Cross1()
    {
        TowelPannel.SetActive(false);
        Clickable.SetActive(false);
    }

    /// <summary>
    /// Reopens the towel panel and hides the towel tool; the next towel pick activates the tool
    /// again.
    /// </summary>
    public void Towel_Button()
    {
        Clickable.SetActive(true);
        TowelTransform.SetActive(false);
        TowelPannel.SetActive(true);
    }
}
