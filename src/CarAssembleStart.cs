/*
 * Sets up the car-frame scene. Start blocks the back key on each CarFrame panel class, shows the
 * car frame and opens the task popup. OK restores the back key, closes the popup and, over about
 * two seconds, brings in the score, menus and scene objects behind a temporary background.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarAssembleStart : MonoBehaviour
{

    public GameObject Score;
    public GameObject MenuButtons;
    public GameObject Frame;
    public GameObject ShowObjects;
    public GameObject Transform_Object;
    public GameObject CarFrame;
    public GameObject Dialoge;
    public GameObject Task_To_Perform;
    public GameObject Task_To_Perform_Anim;
    public GameObject BG;
    public GameObject Characters_Position;

    bool Check_Character_Anim;

    void Start()
    {
        Characters_Position.transform.position = new Vector3(0f, -0.82f, 0f);
        // OK sets these same ten flags back to true, so a panel added to one list must also be
        // added to the other.
        CarFrame_Tasks.Back_Key_Functionality = false;
        Car_Frame_Engine1.Back_Key_Functionality = false;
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
        Invoke("t3", 0f);
    }

    void Char_Move()
    {
    }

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
    /// <summary>
    /// For a press at time T: BG shows at T, Char runs at T + 0.6 s after PopupClose, t5 shows the
    /// objects at T + 1.0 s, and t6 hides BG at T + 2.0 s.
    /// </summary>
    public void OK()
    {
        CarFrame_Tasks.Back_Key_Functionality = true;
        Car_Frame_Engine1.Back_Key_Functionality = true ;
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
        Invoke("Char", 0.6f);
        BG.SetActive(true);
    }
    void Char()
    {
        Check_Character_Anim = true;
        Task_To_Perform.SetActive(false);
        Invoke("t4", 0f);
    }
    void t4()
    {
        Invoke("t5", 0.4f);
    }
    void t5()
    {
        Score.SetActive(true);
        MenuButtons.SetActive(true);
        ShowObjects.SetActive(true);
        Transform_Object.SetActive(true);
        Frame.SetActive(true);
        Invoke("t6", 1f);
    }

    void t6()
    {
        BG.SetActive(false);
    }

    /// <summary>
    /// While the flag is true, each frame queues another Check 2 s ahead. The first Check clears
    /// the flag, so it stays true for about 2 s after Char.
    /// </summary>
    void Update()
    {
        if(Check_Character_Anim)
        {
            Invoke("Check",2f);
        }
    }

    void Check()
    {
        Check_Character_Anim = false;
    }
}
