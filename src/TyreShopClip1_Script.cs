/*
 * Runs a timed intro scene in which a customer walks up and talks, then hands off to level
 * selection. Start schedules T1, and each step schedules the next with Invoke, so the delays add
 * up: T2 at 4 s, text at 5 s, next text at 7 s, panel at 11 s, handoff at 12 s. Each step except
 * T_1_ runs only while the static Check_Skip is true, so clearing it halts the chain at the next
 * step.
 */
using DoozyUI;
using UnityEngine;

public class TyreShopClip1_Script : MonoBehaviour 
{
    public GameObject TyreShop_Skip, Car, TyreShop, TyreShop_Clip2, StartGamePannelAnim;
    public GameObject[] Customers;
    public GameObject Dialoge;
    public GameObject[] Text_;
   
    /// <summary>
    /// Static, so any other script can clear it to cut the scene short.
    /// </summary>
    public static bool Check_Skip = false;
  
    void Start()
    {
        Customers[0].SetActive(true);
        Invoke("T1", 1);
        Check_Skip = true;
    }
    void T1()
    {
        if (Check_Skip == true)
        {
            Car.GetComponent<Animator>().enabled = false;
            Customers[0].GetComponent<Animation>().Play("Walk");
            Invoke("T2", 3);
        }
    }
    void T2()
    {
        if (Check_Skip == true)
        {
            Dialoge.SetActive(true);
            Customers[0].GetComponent<Animation>().Play("talk2");
            Invoke("T_1", 1);
            // T_1_ has no Check_Skip guard, so the idle pose is still set 2.5 s later after a
            // skip.
            Invoke("T_1_", 2.5f);
        }
    }
    void T_1_()
    {
        Customers[0].GetComponent<Animation>().Play("idle1");
    }
    void T_1()
    {
        if (Check_Skip == true)
        {
            Text_[1].SetActive(true);
            Invoke("T_2", 2);
        }
    }
    void T_2()
    {
        if (Check_Skip == true)
        {
            Customers[0].GetComponent<Animation>().Play("talk2");
            Text_[0].SetActive(false);
            Text_[1].SetActive(false);
            Text_[2].SetActive(true);
            Invoke("T_3", 4);
        }
    }
    void T_3()
    {
        if (Check_Skip == true)
        {
            Text_[2].SetActive(false);
            Dialoge.SetActive(false);
            StartGamePannelAnim.SetActive(true);
            Invoke("T_4", 1);
        }
    }
    void T_4()
    {
        if (Check_Skip == true)
        {
            TyreShop_Skip.SetActive(false);
            Select_Level.StartAnim1 = true;
            PlayerPrefs.SetInt("Splash", 0);
            PlayerPrefs.SetInt("Main", 0);
            PlayerPrefs.SetInt("Levels", 1);
            CheckLevels.Check_Levels = true;
            TyreShop_Clip2.SetActive(false);
            // Clearing the flag marks the scene finished; Start sets it again on the next run.
            Check_Skip = false;
        }
    }
}
