/*
 * Plays a timed customer cutscene with a slow-motion stretch near its start. It ends by setting
 * the same level preferences and flags as the fuel clip, with StartAnim6 in place of StartAnim7.
 * Each step is run by Invoke and schedules the next only while Check_Skip is true. Invoke delays
 * follow Time.timeScale, so the chain takes 31 seconds of game time but about 35 real seconds.
 */
using UnityEngine;

public class CarPaintClip_Script : MonoBehaviour
{
    public GameObject CarPaint_Skip, Mechanic, CarPaint_Clip7, CarPaint;
    public GameObject[] Customers;
    public GameObject CarPaintClip, StartGamePannelAnim;

    public GameObject[] Text_;

    /// <summary>
    /// Public and static, so outside code can set it false to halt the sequence at its next step.
    /// T_4 clears it at the end.
    /// </summary>
    public static bool Check_Skip = false;
    // Use this for initialization
    void Start()
    {
        Check_Skip = true;
        Customers[0].SetActive(true);
        Invoke("T_11", 5f);
    }

    // Update is called once per frame
    void Update()
    {

    }

    void T_11()
    {
        if (Check_Skip)
        {
            // Slows the game to a fifth of normal speed, so the 1 second Invoke below lasts about
            // 5 real seconds.
            Time.timeScale = 0.2f;
            Invoke("T_22", 1f);
        }
    }

    void T_22()
    {
        if (Check_Skip)
        {
            // Restores normal speed, so from here on the delays match real time.
            Time.timeScale = 1f;
            Invoke("T3", 6f);
        }
    }

    void T3()
    {
        if (Check_Skip)
        {
            Mechanic.SetActive(true);
            Customers[0].GetComponent<Animation>().Play("Walk");
            Invoke("T2", 4);
        }
    }

    void T2()
    {
        if (Check_Skip)
        {
            CarPaintClip.SetActive(true);
            Customers[0].GetComponent<Animation>().Play("talk2");
            Invoke("T_1_1", 4f);
        }
    }
    void T_1_1()
    {
        if (Check_Skip)
        {
            Customers[0].GetComponent<Animation>().Play("idle1");
            Invoke("T_1", 1f);
        }
    }
    void T_1()
    {
        if (Check_Skip)
        {
            Customers[0].GetComponent<Animation>().Play("talk2");
            Text_[1].SetActive(true);
            Text_[0].SetActive(false);
            Invoke("T_2_1", 4f);
        }
    }

    void T_2_1()
    {
        if (Check_Skip)
        {
            // Shows the third caption: Text_[2] replaces Text_[1] and stays up through T_2_2 until
            // T_2 hides it.
            Text_[2].SetActive(true);
            Text_[1].SetActive(false);
            Customers[0].GetComponent<Animation>().Play("idle1");
            Invoke("T_2_2", 1);
        }
    }

    void T_2_2()
    {
        if (Check_Skip)
        {


            Customers[0].GetComponent<Animation>().Play("talk2");
            Invoke("T_2", 4f);
        }
    }

    void T_2()
    {
        if (Check_Skip)
        {
            Text_[2].SetActive(false);
            CarPaintClip.SetActive(false);
            StartGamePannelAnim.SetActive(true);
            Invoke("T_4", 1f);
        }
    }
    void T_4()
    {
        if (Check_Skip)
        {
            // Final step. It writes Splash 0, Main 0 and Levels 1 and raises the level flags, then
            // clears Check_Skip so the chain stops.
            CarPaint_Skip.SetActive(false);
            Select_Level.StartAnim6 = true;
            PlayerPrefs.SetInt("Splash", 0);
            PlayerPrefs.SetInt("Main", 0);
            PlayerPrefs.SetInt("Levels", 1);
            CheckLevels.Check_Levels = true;
            CarPaint_Clip7.SetActive(false);
            Check_Skip = false;
        }
    }
}
