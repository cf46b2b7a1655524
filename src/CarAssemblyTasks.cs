/*
 * Runs a six-step car assembly sequence and keeps the player's progress in PlayerPrefs. The
 * L_Task1..L_Task6 keys mark the step to load, and the R_Task1..R_Task6 keys mark the step to
 * restore after a restart. Start seeds the L keys on a fresh run and raises Check_Tasks, so the
 * first Update shows the matching CarFrame and task counter. Each TaskNComplete moves the keys one
 * step forward and reloads the current scene, so the reloaded Start/Update pair picks up the new
 * step. Task6Complete loads ModeSelection instead, and the restart handlers rely on the static
 * Restart_Game flag surviving the reload so Update can rebuild the step from the R keys.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class CarAssemblyTasks : MonoBehaviour {
    /// <summary>
    /// Passed unchanged to Advertisement.Initialize in Start.
    /// </summary>
    public string unityID;
    public GameObject InApp;
    public GameObject BubblePannel;
    public GameObject SelectCar;
    public GameObject CarAssemblyDialoge;
    public GameObject CarAssembly_Skip;
    public GameObject Canvas_AudioListener;
    public GameObject CarTasks_Pannels;
    public GameObject CarTasks_Env;
    public GameObject[] Music;
    public GameObject Book;
    public GameObject Start_Game_Pannel_Anim;
    public GameObject Black_Pannel;
    public AudioClip Click;
    public GameObject Start_BG;
    public Text Count_Tasks;
    /// <summary>
    /// One-shot request for Update to scan the L_Task keys; Update clears it after a single pass,
    /// so the step UI is rebuilt once per request rather than every frame.
    /// </summary>
    bool Check_Tasks = false;
    public GameObject[] CarFrame;
    public GameObject CarAssembleProcess;
    public GameObject BW;
    public GameObject Loading;
    public GameObject CarAssemble;
    public GameObject CarAssembleAnim;
    /// <summary>
    /// Static, so it keeps its value across scene loads; Task6Complete sets it before calling
    /// revealAcheivements on the leaderboard.
    /// </summary>
    public static bool Achievement11 = false;
    public LeaderboardManager leaderboard;
    public GameObject ClosePannel;
    public GameObject ClosePannelAnim;
        /// <summary>
        /// Allows at most one ad per component instance; it is cleared only when an ad is actually
        /// shown.
        /// </summary>
        bool Unity_Ad;
    void Start () {
        Unity_Ad = true;
        Advertisement.Initialize(unityID);
        // On a first run, GetInt returns its default 0, so progress is seeded at step 1; once
        // Task1Complete stores 1 here, later loads keep the saved L keys, and Task6Complete stores
        // 0 so the next load starts over.
        if (PlayerPrefs.GetInt("StartAssembleProcess") != 1)
        {
            PlayerPrefs.SetInt("L_Task1", 1);
            PlayerPrefs.SetInt("L_Task2", 0);
            PlayerPrefs.SetInt("L_Task3", 0);
            PlayerPrefs.SetInt("L_Task4", 0);
            PlayerPrefs.SetInt("L_Task5", 0);
            PlayerPrefs.SetInt("L_Task6", 0);
        }
        // Makes the first Update show the saved step, for example "3/6" and CarFrame[2] when
        // L_Task3 is 1.
        Check_Tasks = true;
	}
    public void InApp_Button()
    {
        InApp.SetActive(true);
    }
    /// <summary>
    /// The panel is hidden 0.6 s later in t1 instead of right away, because deactivating it at once
    /// would stop the PopupClose animation before it could be seen.
    /// </summary>
    public void Close()
    {
        ClosePannelAnim.GetComponent<Animation>().Play("PopupClose");
        Invoke("t1", 0.6f);
    }
    void t1()
    {
        ClosePannel.SetActive(false);
    }
    /// <summary>
    /// Leaves the intro screens and enters the assembly view, closing the CarAssembleAnim popup
    /// before Check_Next runs.
    /// </summary>
    public void Next()
    {
        CarAssembleClip_Script.Skip_Instructions = false;
        SelectCar.SetActive(false);
        CarAssemblyDialoge.SetActive(false);
        CarAssembly_Skip.SetActive(false);
        Book.SetActive(false);
        Start_Game_Pannel_Anim.SetActive(false);
        Black_Pannel.GetComponent<Animator>().enabled = true;
        // Requests another L_Task scan on the next frame, so the counter and frame match the saved
        // step even if they were changed while the intro was open.
        Check_Tasks = true;
        CarAssembleAnim.GetComponent<Animation>().Play("PopupClose");
        // The 0.4 s delay gives the PopupClose animation time to play before CarAssembleProcess is
        // shown.
        Invoke("Check_Next", 0.4f);
    }
    /// <summary>
    /// Switches from the start background to the assembly view; only step 1 gets extra setup here,
    /// because steps 2 to 6 are already laid out by Update's L_Task scan.
    /// </summary>
    void Check_Next()
    {
        CarAssembleProcess.SetActive(true);
        Start_BG.SetActive(false);
        // For step 1, the speech bubble appears first and the first frame follows one second later
        // through StartTask1.
        if (PlayerPrefs.GetInt("L_Task1") == 1)
        {
            Analytics.CustomEvent("Frame", new Dictionary<string, object>
            {
            { "FrameStart", "Start" }
            });
            BubblePannel.SetActive(true);
            Invoke("StartTask1", 1);
        }
        CarAssemble.SetActive(false);
        // A zero delay still sends BW.SetActive(false) through Unity's invoke scheduling instead
        // of running it inline.
        Invoke("Check_Next_BW_Off", 0);
    }
    void Check_Next_BW_Off()
    {
        BW.SetActive(false);
    }
    /// <summary>
    /// Shows only the first of the six CarFrame objects, so the array needs at least six entries.
    /// </summary>
    void StartTask1()
    {
        CarFrame[0].SetActive(true);
        CarFrame[1].SetActive(false);
        CarFrame[2].SetActive(false);
        CarFrame[3].SetActive(false);
        CarFrame[4].SetActive(false);
        CarFrame[5].SetActive(false);

        // Records step 1 as the restart target; without this, a restart during step 1 would find
        // no R key set and Update would restore no frame.
        PlayerPrefs.SetInt("R_Task1", 1);
        PlayerPrefs.SetInt("R_Task2", 0);
        PlayerPrefs.SetInt("R_Task3", 0);
        PlayerPrefs.SetInt("R_Task4", 0);
        PlayerPrefs.SetInt("R_Task5", 0);
        PlayerPrefs.SetInt("R_Task6", 0);
    }
    /// <summary>
    /// Static, so it survives the SceneManager.LoadScene call in the restart handlers; the new
    /// instance's Update reads it on its first frame and then clears it.
    /// </summary>
    public static bool Restart_Game = false;
    /// <summary>
    /// Each of the nine _Restart handlers runs the same steps and differs only in the analytics
    /// event name; any change must be copied to all of them.
    /// </summary>
    public void CarFrameTopView_Restart()
    {
        // Set before the reload, so the reloaded scene's Update restores the frame stored in the
        // R_Task keys rather than showing the start screen.
        Restart_Game = true;
        CarTasks_Pannels.SetActive(false);
        CarTasks_Env.SetActive(false);
        // The click plays unless the PlayerPrefs key "B" holds 1; the same check guards every
        // click sound in this class.
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        // Time.timeScale carries across scene loads, so a scene reloaded from a paused state would
        // otherwise stay frozen.
        Time.timeScale = 1;
        Analytics.CustomEvent("CarFrameTopView_Restart", new Dictionary<string, object>
        {

        });
        // Reloads the scene synchronously; the new Start also raises Check_Tasks, so on the first
        // frame both Update blocks run, the L scan first and the R restore second.
        SceneManager.LoadScene("CarAssembly");
    }
    public void CarFrameSideView_Restart()
    {
          Restart_Game = true;
        CarTasks_Pannels.SetActive(false);
        CarTasks_Env.SetActive(false);
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        Time.timeScale = 1;
        Analytics.CustomEvent("CarFrameSideView_Restart", new Dictionary<string, object>
        {

        });
        SceneManager.LoadScene("CarAssembly");
    }
    public void CarFrameFront_Restart()
    {
          Restart_Game = true;
        CarTasks_Pannels.SetActive(false);
        CarTasks_Env.SetActive(false);
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        Time.timeScale = 1;
        Analytics.CustomEvent("CarFrameFront_Restart", new Dictionary<string, object>
        {

        });
        SceneManager.LoadScene("CarAssembly");
    }
    public void CarFrameBack_Restart()
    {
          Restart_Game = true;
        CarTasks_Pannels.SetActive(false);
        CarTasks_Env.SetActive(false);
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        Time.timeScale = 1;
        Analytics.CustomEvent("CarFrameBack_Restart", new Dictionary<string, object>
        {

        });
        SceneManager.LoadScene("CarAssembly");
    }
    public void CarFrameRightSide_Restart()
    {
        Restart_Game = true;
        CarTasks_Pannels.SetActive(false);
        CarTasks_Env.SetActive(false);
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        Time.timeScale = 1;
        Analytics.CustomEvent("CarFrameRightSide_Restart", new Dictionary<string, object>
        {

        });
        SceneManager.LoadScene("CarAssembly");
    }
    public void CarFrameFrontBumper_Restart()
    {
        Restart_Game = true;
        CarTasks_Pannels.SetActive(false);
        CarTasks_Env.SetActive(false);
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        Time.timeScale = 1;
        Analytics.CustomEvent("CarFrameFrontBumper_Restart", new Dictionary<string, object>
        {

        });
        SceneManager.LoadScene("CarAssembly");
    }
    public void CarFrameBackBumper_Restart()
    {
        Restart_Game = true;
        CarTasks_Pannels.SetActive(false);
        CarTasks_Env.SetActive(false);
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        Time.timeScale = 1;
        Analytics.CustomEvent("CarFrameBackBumper_Restart", new Dictionary<string, object>
        {

        });
        SceneManager.LoadScene("CarAssembly");
    }
    public void CarFrameTyreChange_Restart()
    {
        Restart_Game = true;
        CarTasks_Pannels.SetActive(false);
        CarTasks_Env.SetActive(false);
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        Time.timeScale = 1;
        Analytics.CustomEvent("CarFrameTyreChange_Restart", new Dictionary<string, object>
        {

        });
        SceneManager.LoadScene("CarAssembly");
    }
    public void CarFrameDashBoard_Restart()
    {
        Restart_Game = true;
        CarTasks_Pannels.SetActive(false);
        CarTasks_Env.SetActive(false);
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        Time.timeScale = 1;
        Analytics.CustomEvent("CarFrameDashBoard_Restart", new Dictionary<string, object>
        {

        });
        SceneManager.LoadScene("CarAssembly");
    }
    public void CarFrameEngine_Restart()
    {
        Restart_Game = true;
        CarTasks_Pannels.SetActive(false);
        CarTasks_Env.SetActive(false);
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        Time.timeScale = 1;
        Analytics.CustomEvent("CarFrameEngine_Restart", new Dictionary<string, object>
        {

        });
        SceneManager.LoadScene("CarAssembly");
    }
    /// <summary>
    /// Each of the nine _MainMenu handlers runs the same steps and differs only in the analytics
    /// event name.
    /// </summary>
    public void CarFrameTopView_MainMenu()
    {
        Analytics.CustomEvent("CarFrameTopView_To_MainMenu", new Dictionary<string, object>
        {

        });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        
        CarTasks_Pannels.SetActive(false);
        CarTasks_Env.SetActive(false);
        // Must happen before the Invoke below, because Invoke runs on scaled time and would never
        // fire while timeScale is 0.
        Time.timeScale = 1;
        Loading.SetActive(true);
        // The short delay leaves time for the Loading object to be shown before the main menu load
        // starts.
        Invoke("GO_To_MainMenu", 0.1f);
    }
    public void CarFrameSideView_MainMenu()
    {
        Analytics.CustomEvent("CarFrameSideView_To_MainMenu", new Dictionary<string, object>
        {

        });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        
        CarTasks_Pannels.SetActive(false);
        CarTasks_Env.SetActive(false);
        Time.timeScale = 1;
        Loading.SetActive(true);
        Invoke("GO_To_MainMenu", 0.1f);
    }
    public void CarFrameFront_MainMenu()
    {
        Analytics.CustomEvent("CarFrameFront_To_MainMenu", new Dictionary<string, object>
        {

        });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        
        CarTasks_Pannels.SetActive(false);
        CarTasks_Env.SetActive(false);
        Time.timeScale = 1;
        Loading.SetActive(true);
        Invoke("GO_To_MainMenu", 0.1f);
    }
    public void CarFrameBack_MainMenu()
    {
        Analytics.CustomEvent("CarFrameBack_To_MainMenu", new Dictionary<string, object>
        {

        });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        
        CarTasks_Pannels.SetActive(false);
        CarTasks_Env.SetActive(false);
        Time.timeScale = 1;
        Loading.SetActive(true);
        Invoke("GO_To_MainMenu", 0.1f);
    }
    public void CarFrameRightSide_MainMenu()
    {
        Analytics.CustomEvent("CarFrameRightSide_To_MainMenu", new Dictionary<string, object>
        {

        });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        
        CarTasks_Pannels.SetActive(false);
        CarTasks_Env.SetActive(false);
        Time.timeScale = 1;
        Loading.SetActive(true);
        Invoke("GO_To_MainMenu", 0.1f);
    }
    public void CarFrameFrontBumber_MainMenu()
    {
        Analytics.CustomEvent("CarFrameFrontBumber_To_MainMenu", new Dictionary<string, object>
        {

        });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        
        CarTasks_Pannels.SetActive(false);
        CarTasks_Env.SetActive(false);
        Time.timeScale = 1;
        Loading.SetActive(true);
        Invoke("GO_To_MainMenu", 0.1f);
    }
    public void CarFrameBackBumber_MainMenu()
    {
        Analytics.CustomEvent("CarFrameBackBumber_To_MainMenu", new Dictionary<string, object>
        {

        });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        
        CarTasks_Pannels.SetActive(false);
        CarTasks_Env.SetActive(false);
        Time.timeScale = 1;
        Loading.SetActive(true);
        Invoke("GO_To_MainMenu", 0.1f);
    }
    public void CarFrameTyreChange_MainMenu()
    {
        Analytics.CustomEvent("CarFrameTyreChange_To_MainMenu", new Dictionary<string, object>
        {

        });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        
        CarTasks_Pannels.SetActive(false);
        CarTasks_Env.SetActive(false);
        Time.timeScale = 1;
        Loading.SetActive(true);
        Invoke("GO_To_MainMenu", 0.1f);
    }
    public void CarFrameDashBoard_MainMenu()
    {
        Analytics.CustomEvent("CarFrameDashBoard_To_MainMenu", new Dictionary<string, object>
        {

        });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        
        CarTasks_Pannels.SetActive(false);
        CarTasks_Env.SetActive(false);
        Time.timeScale = 1;
        Loading.SetActive(true);
        Invoke("GO_To_MainMenu", 0.1f);
    }
    public void CarFrameEngine_MainMenu()
    {
        Analytics.CustomEvent("CarFrameEngine_To_MainMenu", new Dictionary<string, object>
        {

        });
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        
        CarTasks_Pannels.SetActive(false);
        CarTasks_Env.SetActive(false);
        Time.timeScale = 1;
        Loading.SetActive(true);
        Invoke("GO_To_MainMenu", 0.1f);
    }
    /// <summary>
    /// Turns the canvas AudioListener back on and sets the static CheckMainMenuLoad.Tab_2_Continue
    /// flag before the asynchronous load begins.
    /// </summary>
    void GO_To_MainMenu()
    {
        Canvas_AudioListener.GetComponent<AudioListener>().enabled = true;
        CheckMainMenuLoad.Tab_2_Continue = true;
        SceneManager.LoadSceneAsync("MainMenu");
    }

	
    /// <summary>
    /// Finishes step 1 and moves both key sets to step 2; after the reload, Start does not reseed
    /// and Update shows CarFrame[1] with "2/6".
    /// </summary>
    public void Task1Complete()
    {
        Analytics.CustomEvent("Frame", new Dictionary<string, object>
        {
        { "FrameComplete", "Complete" }
        });
        CharacterPlayScript.CheckCompleteFirst = false;
        // Stops Start from resetting progress to step 1 on the reload that follows.
        PlayerPrefs.SetInt("StartAssembleProcess", 1);
        Loading.SetActive(true);
        PlayerPrefs.SetInt("L_Task1", 0);
        PlayerPrefs.SetInt("L_Task2", 1);
        PlayerPrefs.SetInt("L_Task3", 0);
        PlayerPrefs.SetInt("L_Task4", 0);
        PlayerPrefs.SetInt("L_Task5", 0);
        PlayerPrefs.SetInt("L_Task6", 0);

        // R_Task2 is written here as well as in Update, so a restart goes to step 2 even if it
        // happens before the reloaded Update runs.
        PlayerPrefs.SetInt("R_Task1", 0);
        PlayerPrefs.SetInt("R_Task2", 1);
        PlayerPrefs.SetInt("R_Task3", 0);
        PlayerPrefs.SetInt("R_Task4", 0);
        PlayerPrefs.SetInt("R_Task5", 0);
        PlayerPrefs.SetInt("R_Task6", 0);
        // Reloads the current scene, so this component and the scene objects are rebuilt from the
        // keys just written.
        Invoke("Refresh_Scene", 0.1f);
    }
    /// <summary>
    /// Task2Complete through Task5Complete follow the same pattern: the step N+1 L and R keys are
    /// set to 1 and all other task keys to 0, then the scene reloads.
    /// </summary>
    public void Task2Complete()
    {
        Analytics.CustomEvent("Seat", new Dictionary<string, object>
        {
        { "CarSeatComplete", "Complete" }
        });
        Loading.SetActive(true);
        PlayerPrefs.SetInt("L_Task1", 0);
        PlayerPrefs.SetInt("L_Task2", 0);
        PlayerPrefs.SetInt("L_Task3", 1);
        PlayerPrefs.SetInt("L_Task4", 0);
        PlayerPrefs.SetInt("L_Task5", 0);
        PlayerPrefs.SetInt("L_Task6", 0);

        PlayerPrefs.SetInt("R_Task1", 0);
        PlayerPrefs.SetInt("R_Task2", 0);
        PlayerPrefs.SetInt("R_Task3", 1);
        PlayerPrefs.SetInt("R_Task4", 0);
        PlayerPrefs.SetInt("R_Task5", 0);
        PlayerPrefs.SetInt("R_Task6", 0);
        Invoke("Refresh_Scene", 0.1f);
    }
    public void Task3Complete()
    {
        Analytics.CustomEvent("ColorBody", new Dictionary<string, object>
        {
        { "CarColorBodyComplete", "Complete" }
        });
        Loading.SetActive(true);
        PlayerPrefs.SetInt("L_Task1", 0);
        PlayerPrefs.SetInt("L_Task2", 0);
        PlayerPrefs.SetInt("L_Task3", 0);
        PlayerPrefs.SetInt("L_Task4", 1);
        PlayerPrefs.SetInt("L_Task5", 0);
        PlayerPrefs.SetInt("L_Task6", 0);

        PlayerPrefs.SetInt("R_Task1", 0);
        PlayerPrefs.SetInt("R_Task2", 0);
        PlayerPrefs.SetInt("R_Task3", 0);
        PlayerPrefs.SetInt("R_Task4", 1);
        PlayerPrefs.SetInt("R_Task5", 0);
        PlayerPrefs.SetInt("R_Task6", 0);
        Invoke("Refresh_Scene", 0.1f);
    }
    public void Task4Complete()
    {
        Analytics.CustomEvent("ChangeTyre", new Dictionary<string, object>
        {
        { "CarChangeTyreComplete", "Complete" }
        });
        Loading.SetActive(true);
        PlayerPrefs.SetInt("L_Task1", 0);
        PlayerPrefs.SetInt("L_Task2", 0);
        PlayerPrefs.SetInt("L_Task3", 0);
        PlayerPrefs.SetInt("L_Task4", 0);
        PlayerPrefs.SetInt("L_Task5", 1);
        PlayerPrefs.SetInt("L_Task6", 0);

        PlayerPrefs.SetInt("R_Task1", 0);
        PlayerPrefs.SetInt("R_Task2", 0);
        PlayerPrefs.SetInt("R_Task3", 0);
        PlayerPrefs.SetInt("R_Task4", 0);
        PlayerPrefs.SetInt("R_Task5", 1);
        PlayerPrefs.SetInt("R_Task6", 0);
        Invoke("Refresh_Scene", 0.1f);
    }
    public void Task5Complete()
    {
        Analytics.CustomEvent("DashBoard", new Dictionary<string, object>
        {
        { "CarDashBoardComplete", "Complete" }
        });
        Loading.SetActive(true);
        PlayerPrefs.SetInt("L_Task1", 0);
        PlayerPrefs.SetInt("L_Task2", 0);
        PlayerPrefs.SetInt("L_Task3", 0);
        PlayerPrefs.SetInt("L_Task4", 0);
        PlayerPrefs.SetInt("L_Task5", 0);
        PlayerPrefs.SetInt("L_Task6", 1);

        PlayerPrefs.SetInt("R_Task1", 0);
        PlayerPrefs.SetInt("R_Task2", 0);
        PlayerPrefs.SetInt("R_Task3", 0);
        PlayerPrefs.SetInt("R_Task4", 0);
        PlayerPrefs.SetInt("R_Task5", 0);
        PlayerPrefs.SetInt("R_Task6", 1);
        Invoke("Refresh_Scene", 0.1f);
    }
    /// <summary>
    /// Ends the sequence: it may show an ad, reports the achievement, clears the restart keys, and
    /// leaves for ModeSelection instead of reloading.
    /// </summary>
    public void Task6Complete()
    {

        // The ad is shown only if Advertisement.IsReady is true at this moment; if it is not
        // ready, no ad is shown and no retry is made.
        if (Unity_Ad)
        {
            if (Advertisement.IsReady())
            {
                Advertisement.Show();
                Unity_Ad = false;
            }
        }
        Achievement11 = true;
        leaderboard.revealAcheivements();
        Analytics.CustomEvent("Engine", new Dictionary<string, object>
        {
        { "CarEngineComplete", "Complete" }
        });
        Loading.SetActive(true);
        // The L keys are left as they are, with L_Task6 still 1; storing 0 here makes the next
        // Start reseed them to step 1.
        PlayerPrefs.SetInt("StartAssembleProcess", 0);
        

        // With every R key at 0, a later Restart_Game pass in Update matches no step and changes
        // no frame.
        PlayerPrefs.SetInt("R_Task1", 0);
        PlayerPrefs.SetInt("R_Task2", 0);
        PlayerPrefs.SetInt("R_Task3", 0);
        PlayerPrefs.SetInt("R_Task4", 0);
        PlayerPrefs.SetInt("R_Task5", 0);
        PlayerPrefs.SetInt("R_Task6", 0);

        PlayerPrefs.SetInt("Second_CarAssembly_Complete", 1);
        // The longer 0.5 s delay leaves time for the ad call and the achievement reveal before the
        // scene changes.
        Invoke("Refresh_Scene2", 0.5f);
    }
    void Refresh_Scene2()
    {
        // Stores 1 in the "Levels" key before ModeSelection loads asynchronously.
        PlayerPrefs.SetInt("Levels", 1);
        Application.LoadLevelAsync("ModeSelection");
    }
    /// <summary>
    /// Reloads whichever scene is loaded now, by name, so the task flow stays in this scene between
    /// steps.
    /// </summary>
    void Refresh_Scene()
    {
        Application.LoadLevel(Application.loadedLevelName);
    }

	/// <summary>
	/// Runs at most two one-shot passes per frame, each guarded by its own flag: the L_Task scan
	/// when Check_Tasks is set, and the R_Task restore when Restart_Game is set.
	/// </summary>
	void Update () {
		if(Check_Tasks)
        {
            // Steps 2 to 6 each show their CarFrame, copy the step into the R keys and hide
            // Black_Pannel; step 1's frame comes from StartTask1 instead. If more than one L key
            // held 1, the later block would win because the blocks run in order.
            if(PlayerPrefs.GetInt("L_Task2") == 1)
            {
                Analytics.CustomEvent("Seat", new Dictionary<string, object>
                {
                { "CarSeatStart", "Start" }
                });
                CarFrame[0].SetActive(false);
                CarFrame[1].SetActive(true);
                CarFrame[2].SetActive(false);
                CarFrame[3].SetActive(false);
                CarFrame[4].SetActive(false);
                CarFrame[5].SetActive(false);

                // Keeps the restart target in step with the loaded step; for example, after
                // Task2Complete reloads with L_Task3 = 1, the next block sets R_Task3 = 1.
                PlayerPrefs.SetInt("R_Task1", 0);
                PlayerPrefs.SetInt("R_Task2", 1);
                PlayerPrefs.SetInt("R_Task3", 0);
                PlayerPrefs.SetInt("R_Task4", 0);
                PlayerPrefs.SetInt("R_Task5", 0);
                PlayerPrefs.SetInt("R_Task6", 0);
                Black_Pannel.SetActive(false);
            }
            if (PlayerPrefs.GetInt("L_Task3") == 1)
            {
                Analytics.CustomEvent("ColorBody", new Dictionary<string, object>
                {
                { "CarColorBodyStart", "Start" }
                });
                CarFrame[0].SetActive(false);
                CarFrame[1].SetActive(false);
                CarFrame[2].SetActive(true);
                CarFrame[3].SetActive(false);
                CarFrame[4].SetActive(false);
                CarFrame[5].SetActive(false);

                PlayerPrefs.SetInt("R_Task1", 0);
                PlayerPrefs.SetInt("R_Task2", 0);
                PlayerPrefs.SetInt("R_Task3", 1);
                PlayerPrefs.SetInt("R_Task4", 0);
                PlayerPrefs.SetInt("R_Task5", 0);
                PlayerPrefs.SetInt("R_Task6", 0);
                Black_Pannel.SetActive(false);
            }
            if (PlayerPrefs.GetInt("L_Task4") == 1)
            {
                Analytics.CustomEvent("ChangeTyre", new Dictionary<string, object>
                {
                { "CarChangeTyreStart", "Start" }
                });
                CarFrame[0].SetActive(false);
                CarFrame[1].SetActive(false);
                CarFrame[2].SetActive(false);
                CarFrame[3].SetActive(true);
                CarFrame[4].SetActive(false);
                CarFrame[5].SetActive(false);
                
                PlayerPrefs.SetInt("R_Task1", 0);
                PlayerPrefs.SetInt("R_Task2", 0);
                PlayerPrefs.SetInt("R_Task3", 0);
                PlayerPrefs.SetInt("R_Task4", 1);
                PlayerPrefs.SetInt("R_Task5", 0);
                PlayerPrefs.SetInt("R_Task6", 0);
                Black_Pannel.SetActive(false);
            }
            if (PlayerPrefs.GetInt("L_Task5") == 1)
            {
                Analytics.CustomEvent("DashBoard", new Dictionary<string, object>
                {
                { "CarDashBoardStart", "Start" }
                });
                CarFrame[0].SetActive(false);
                CarFrame[1].SetActive(false);
                CarFrame[2].SetActive(false);
                CarFrame[3].SetActive(false);
                CarFrame[4].SetActive(true);
                CarFrame[5].SetActive(false);

                PlayerPrefs.SetInt("R_Task1", 0);
                PlayerPrefs.SetInt("R_Task2", 0);
                PlayerPrefs.SetInt("R_Task3", 0);
                PlayerPrefs.SetInt("R_Task4", 0);
                PlayerPrefs.SetInt("R_Task5", 1);
                PlayerPrefs.SetInt("R_Task6", 0);
                Black_Pannel.SetActive(false);
            }
            if(PlayerPrefs.GetInt("L_Task6") == 1)
            {
                Analytics.CustomEvent("Engine", new Dictionary<string, object>
                {
                { "CarEngineStart", "Start" }
                });
                CarFrame[0].SetActive(false);
                CarFrame[1].SetActive(false);
                CarFrame[2].SetActive(false);
                CarFrame[3].SetActive(false);
                CarFrame[4].SetActive(false);
                CarFrame[5].SetActive(true);

                PlayerPrefs.SetInt("R_Task1", 0);
                PlayerPrefs.SetInt("R_Task2", 0);
                PlayerPrefs.SetInt("R_Task3", 0);
                PlayerPrefs.SetInt("R_Task4", 0);
                PlayerPrefs.SetInt("R_Task5", 0);
                PlayerPrefs.SetInt("R_Task6", 1);
                Black_Pannel.SetActive(false);
            }
            // The counter is set in a separate chain of checks after the frames; step 1 alone
            // shows the start background and sets CharacterPlayScript.CheckCompleteFirst to true,
            // while steps 2 to 6 set it to false.
            if(PlayerPrefs.GetInt("L_Task1") == 1)
            {
                Start_BG.SetActive(true);
                CharacterPlayScript.CheckCompleteFirst = true;
                Count_Tasks.text = "1/6".ToString();
            }
            if (PlayerPrefs.GetInt("L_Task2") == 1)
            {
                CharacterPlayScript.CheckCompleteFirst = false;
                CharacterPlayScript.CheckCompleteFirst = false;
                Count_Tasks.text = "2/6".ToString();
            }
            if (PlayerPrefs.GetInt("L_Task3") == 1)
            {
                CharacterPlayScript.CheckCompleteFirst = false;
                CharacterPlayScript.CheckCompleteFirst = false;
                Count_Tasks.text = "3/6".ToString();
            }
            if (PlayerPrefs.GetInt("L_Task4") == 1)
            {
                CharacterPlayScript.CheckCompleteFirst = false;
                CharacterPlayScript.CheckCompleteFirst = false;
                Count_Tasks.text = "4/6".ToString();
            }
            if (PlayerPrefs.GetInt("L_Task5") == 1)
            {
                CharacterPlayScript.CheckCompleteFirst = false;
                CharacterPlayScript.CheckCompleteFirst = false;
                Count_Tasks.text = "5/6".ToString();
            }
            if (PlayerPrefs.GetInt("L_Task6") == 1)
            {
                CharacterPlayScript.CheckCompleteFirst = false;
                CharacterPlayScript.CheckCompleteFirst = false;
                Count_Tasks.text = "6/6".ToString();
            }
            // Cleared so that later frames skip the PlayerPrefs reads and analytics events until
            // Start or Next raises the flag again.
            Check_Tasks = false;
        }
        // Rebuilds the view after a restart without the intro: the assembly view is turned on, the
        // start screens are hidden, and the stored step's CarFrame is shown.
        if(Restart_Game)
        {
            // Each R key from 1 to 6 maps to CarFrame index 0 to 5; with every R key at 0, as
            // after Task6Complete, nothing changes here.
            if (PlayerPrefs.GetInt("R_Task1") == 1)
            {
                CarAssembleProcess.SetActive(true);
                Start_BG.SetActive(false);
                CharacterPlayScript.CheckCompleteFirst = false;
                CarAssemble.SetActive(false);
                CharacterPlayScript.CheckCompleteFirst = false;
                CarFrame[0].SetActive(true);
                CarFrame[1].SetActive(false);
                CarFrame[2].SetActive(false);
                CarFrame[3].SetActive(false);
                CarFrame[4].SetActive(false);
                CarFrame[5].SetActive(false);
                

            }
            if (PlayerPrefs.GetInt("R_Task2") == 1)
            {
                CarAssembleProcess.SetActive(true);
                Start_BG.SetActive(false);
                CharacterPlayScript.CheckCompleteFirst = false;
                CarAssemble.SetActive(false);
                CharacterPlayScript.CheckCompleteFirst = false;
                CarFrame[0].SetActive(false);
                CarFrame[1].SetActive(true);
                CarFrame[2].SetActive(false);
                CarFrame[3].SetActive(false);
                CarFrame[4].SetActive(false);
                CarFrame[5].SetActive(false);

            }
            if (PlayerPrefs.GetInt("R_Task3") == 1)
            {
                CarAssembleProcess.SetActive(true);
                Start_BG.SetActive(false);
                CharacterPlayScript.CheckCompleteFirst = false;
                CarAssemble.SetActive(false);
                CharacterPlayScript.CheckCompleteFirst = false;
                CarFrame[0].SetActive(false);
                CarFrame[1].SetActive(false);
                CarFrame[2].SetActive(true);
                CarFrame[3].SetActive(false);
                CarFrame[4].SetActive(false);
                CarFrame[5].SetActive(false);

            }
            if (PlayerPrefs.GetInt("R_Task4") == 1)
            {
                CarAssembleProcess.SetActive(true);
                Start_BG.SetActive(false);
                CharacterPlayScript.CheckCompleteFirst = false;
                CarAssemble.SetActive(false);
                CharacterPlayScript.CheckCompleteFirst = false;
                CarFrame[0].SetActive(false);
                CarFrame[1].SetActive(false);
                CarFrame[2].SetActive(false);
                CarFrame[3].SetActive(true);
                CarFrame[4].SetActive(false);
                CarFrame[5].SetActive(false);

            }
            if (PlayerPrefs.GetInt("R_Task5") == 1)
            {
                CarAssembleProcess.SetActive(true);
                Start_BG.SetActive(false);
                CharacterPlayScript.CheckCompleteFirst = false;
                CarAssemble.SetActive(false);
                CharacterPlayScript.CheckCompleteFirst = false;
                CarFrame[0].SetActive(false);
                CarFrame[1].SetActive(false);
                CarFrame[2].SetActive(false);
                CarFrame[3].SetActive(false);
                CarFrame[4].SetActive(true);
                CarFrame[5].SetActive(false);

            }
            if (PlayerPrefs.GetInt("R_Task6") == 1)
            {
                CarAssembleProcess.SetActive(true);
                Start_BG.SetActive(false);
                CharacterPlayScript.CheckCompleteFirst = false;
                CarAssemble.SetActive(false);
                CharacterPlayScript.CheckCompleteFirst = false;
                CarFrame[0].SetActive(false);
                CarFrame[1].SetActive(false);
                CarFrame[2].SetActive(false);
                CarFrame[3].SetActive(false);
                CarFrame[4].SetActive(false);
                CarFrame[5].SetActive(true);

            }
            // Cleared after one pass, so the restore runs once per restart.
            Restart_Game = false;
        }
	}
}
