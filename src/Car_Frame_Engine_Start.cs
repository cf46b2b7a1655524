/*
 * Runs the opening sequence of the car frame scene as a chain of timed Invoke calls. Start locks
 * the back key on ten scene scripts and shows the task popup. OK unlocks them, closes the popup
 * and, over about two seconds, swaps in the gameplay objects and hides the cover background.
 */
using UnityEngine;
using UnityEngine.UI;
public class Car_Frame_Engine_Start : MonoBehaviour
{
    public GameObject BG1,BG2;
    public GameObject Score;
    public GameObject MenuButtons;
    public GameObject Frame;
    public GameObject ShowObjects,Transform_Object,CarFrame,Car_Dummy;
    public GameObject Dialoge;
    public GameObject Task_To_Perform;
    public GameObject Task_To_Perform_Anim;
    public GameObject BG;
    public GameObject Characters_Position;
    bool Check_Character_Anim;

    private void Start()
    {
        Characters_Position.transform.position = new Vector3(0f, -0.82f, 0f);
        // The back key stays off on every listed script until OK is pressed, so Escape cannot
        // pause while the popup is up.
        CarFrame_Tasks.Back_Key_Functionality = false;
        Car_Frame_Engine1.Back_Key_Functionality=false;
        CarFrame_DashBoard.Back_Key_Functionality = false;
        CarFrame_TyreChange.Back_Key_Functionality = false;
        CarFrame_TopView.Back_Key_Functionality = false;
        CarFrame_TasksBackBumper.Back_Key_Functionality = false;
        CarFrame_TasksFrontBumper.Back_Key_Functionality = false;
        CarFrame_TasksBack.Back_Key_Functionality = false;
        CarFrame_TasksFront.Back_Key_Functionality = false;
        CarFrame_TasksRight.Back_Key_Functionality = false;
        Check_Character_Anim = false;
        CarFrame.SetActive(true);
        // Invoke finds methods by their name string, so renaming t3 or any other chained method
        // breaks the chain without a compile error; its delays also run on scaled time.
        Invoke("t3", 0f);

    }
    void Char_Move()
    {
    }
    /// <summary>
    /// t1 waits 3 s, then t2 shows the dialog, and after 3 s more t3 replaces it with the task
    /// popup.
    /// </summary>
    void t1()
    {
        Invoke("t2", 3f);
    }
    void t2()
    {
        Dialoge.SetActive(true);
        Invoke("t3", 3f);
    }
    void t3()
    {
        Task_To_Perform.SetActive(true);
        Dialoge.SetActive(false);
    }
    public void OK()
    {
        CarFrame_Tasks.Back_Key_Functionality = true;
        Car_Frame_Engine1.Back_Key_Functionality = true;
        CarFrame_DashBoard.Back_Key_Functionality = true;
        CarFrame_TyreChange.Back_Key_Functionality = true;
        CarFrame_TopView.Back_Key_Functionality = true;
        CarFrame_TasksBackBumper.Back_Key_Functionality = true;
        CarFrame_TasksFrontBumper.Back_Key_Functionality = true;
        CarFrame_TasksBack.Back_Key_Functionality = true;
        CarFrame_TasksFront.Back_Key_Functionality = true;
        CarFrame_TasksRight.Back_Key_Functionality = true;
        Task_To_Perform_Anim.GetComponent<Animation>().Play("PopupClose");
        Task_To_Perform.GetComponent<Image>().enabled = false;
        // Timeline from OK: Char runs at 0.6 s, t5 at 1.0 s, and t6 hides BG at 2.0 s.
        Invoke("Char", 0.6f);
        BG.SetActive(true);
    }
    void Char()
    {
        Check_Character_Anim=true;
        Task_To_Perform.SetActive(false);
        Invoke("t4",0f);
    }
    void t4()
    {
        Invoke("t5", 0.4f);
    }
    void t5()
    {
        BG1.SetActive(false);
        BG2.SetActive(true);
        Score.SetActive(true);
        MenuButtons.SetActive(true);
        ShowObjects.SetActive(true);
        Transform_Object.SetActive(true);
        Frame.SetActive(true);
        Car_Dummy.SetActive(false);
        Invoke("t6", 1f);
    }
    void t6()
    {
        BG.SetActive(false);
    }
    /// <summary>
    /// While the flag is true a Check is queued every frame; the first one to run, 2 s after Char,
    /// clears it.
    /// </summary>
    private void Update()
    {
        if (Check_Character_Anim == true)
        {
            Invoke("Check", 2f);
        }
    }
    void Check()
    {
        Check_Character_Anim = false;
    }
}
