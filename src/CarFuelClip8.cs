/*
 * Plays a timed cutscene: the first customer appears, the mechanic is shown, and the customer
 * cycles through walk, talk and idle animations with captions. The scene then hides itself and
 * sets level preferences and flags on Select_Level and CheckLevels. Each step is an Invoke that
 * schedules the next, 12.5 seconds of game time in all (1 + 1.5 + 4 + 1 + 4 + 1).
 */
using UnityEngine;

public class CarFuelClip8 : MonoBehaviour
{
    public GameObject CarFuel_Skip, Mechanic, CarFuel_Clip7, CarFuel;
    public GameObject[] Customers;
    public GameObject CarFuelClip, StartGamePannelAnim;

    public GameObject[] Text_;

    /// <summary>
    /// Every step checks this first, so setting it false from outside stops the chain at the next
    /// step. T_4 also clears it when the chain ends.
    /// </summary>
    public static bool Check_Skip = false;
    // Use this for initialization
    void Start()
    {
        Check_Skip = true;
        Customers[0].SetActive(true);
        Invoke("T3", 1);
    }

    void T3()
    {
        if (Check_Skip)
        {
            Mechanic.SetActive(true);
            Customers[0].GetComponent<Animation>().Play("Walk");
            Invoke("T2", 1.5f);
        }
    }
    void T2()
    {
        if (Check_Skip)
        {
            CarFuelClip.SetActive(true);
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
            // Swaps the caption so that Text_[1] replaces Text_[0]. T_2 hides Text_[1] four
            // seconds later.
            Text_[1].SetActive(true);
            Text_[0].SetActive(false);
            Invoke("T_2", 4f);
        }
    }
    void T_2()
    {
        if (Check_Skip)
        {
            Text_[1].SetActive(false);
            CarFuelClip.SetActive(false);
            StartGamePannelAnim.SetActive(true);
            Invoke("T_4", 1f);
        }
    }
    void T_4()
    {
        if (Check_Skip)
        {
            CarFuel_Skip.SetActive(false);
            Select_Level.StartAnim7 = true;
            // Stores Splash 0, Main 0 and Levels 1, then clears Check_Skip so no further step
            // runs.
            PlayerPrefs.SetInt("Splash", 0);
            PlayerPrefs.SetInt("Main", 0);
            PlayerPrefs.SetInt("Levels", 1);
            CheckLevels.Check_Levels = true;
            CarFuel_Clip7.SetActive(false);
            Check_Skip = false;
        }
    }
}
