/*
 * Runs a timed cutscene in which an owner and a customer talk before the car-assembly task starts.
 * Start schedules two Invoke chains: a short owner chain of sit-up, walk and idle animations, and
 * a long customer chain. Each step in the customer chain toggles Dialoge panels and Text lines,
 * swaps talk and idle animations, and schedules the next step by method name. The chain pauses at
 * the car selection until SelectCar1 is called, then resumes and ends by opening the task book.
 * Every scheduled step checks the static Skip_Instructions flag, so clearing it stops the chain at
 * its next step.
 */
using UnityEngine;

public class CarAssembleClip_Script : MonoBehaviour
{

    /// <summary>
    /// Start sets this to true. Pending Invoke calls still fire after it is set to false elsewhere,
    /// but each one then does nothing.
    /// </summary>
    public static bool Skip_Instructions = false;

    public GameObject Skip_2nd_Time;
    public GameObject Circle_Particle;
    public GameObject Task_Book; 
    
    public GameObject Color_Anim;
    public GameObject Color_Anim2;
    public GameObject CarAssemblyAnim;
    public GameObject Coins;
    public GameObject Score_Counter;
    public GameObject CarAssemblyDialoge;

    public GameObject Owner;
    public GameObject SelectCar;
    public GameObject SelectCarButton;
    /// <summary>
    /// Indices 0 to 8 are used, so this array needs at least nine entries. Dialoge needs two: index
    /// 0 is the panel shown while Owner talks, index 1 while Customer talks.
    /// </summary>
    public GameObject[] Text;
    public GameObject[] Dialoge;
    public GameObject Customer;

    /// <summary>
    /// Invoke finds methods by their string name, so renaming a step method breaks the chain
    /// silently. From Start: CustomerCheck1 runs at 6 s, OwnerCheck1 at 7.2 s, OwnerCheck2 at 8 s
    /// and OwnerCheck3 at 12.8 s. CustomerCheck2 follows at 13 s, once the owner is idle.
    /// </summary>
    void Start()
    {
        // This file writes only 1 to Bonus, so the coin branches further down run only if Bonus is
        // changed elsewhere after Start.
        PlayerPrefs.SetInt("Bonus", 1);
        Skip_Instructions = true;
        CarAssemblyAnim.GetComponent<Animator>().enabled = true;
        Invoke("OwnerCheck1", 7.2f);
        Invoke("CustomerCheck1", 6f);

        // Book_Open2 writes Skipable as 1, so the skip control appears only after an earlier run
        // reached the task book.
        if(PlayerPrefs.GetInt("Skipable") == 1)
        {
            Skip_2nd_Time.SetActive(true);
        }
    }

    void CustomerCheck1()
    {
        if (Skip_Instructions)
        {
            Customer.GetComponent<Animation>().Play("idle1");
            Invoke("CustomerCheck2", 7f);
        }
    }

    void CustomerCheck2()
    {
        if (Skip_Instructions)
        {
            CarAssemblyDialoge.SetActive(true);
            Dialoge[0].SetActive(true);
            Text[0].SetActive(true);
            Owner.GetComponent<Animation>().Play("talk2");
            Invoke("CustomerCheck4", 3f);
        }
    }

    /// <summary>
    /// Hands speech to the customer by hiding the owner's panel and line before showing Dialoge[1]
    /// and Text[6].
    /// </summary>
    void CustomerCheck4()
    {
        if (Skip_Instructions)
        {
            Dialoge[0].SetActive(false);
            Text[0].SetActive(false);

            Dialoge[1].SetActive(true);
            Text[6].SetActive(true);
            Customer.GetComponent<Animation>().Play("talk2");
            Owner.GetComponent<Animation>().Play("idle1");
            Invoke("CustomerCheck5", 3f);
        }
    }

    void CustomerCheck5()
    {
        if (Skip_Instructions)
        {
            Dialoge[0].SetActive(true);
            Dialoge[1].SetActive(false);

            Text[6].SetActive(false);
            Text[1].SetActive(true);

            Customer.GetComponent<Animation>().Play("idle1");
            Owner.GetComponent<Animation>().Play("talk2");
            Invoke("CustomerCheck6", 3f);
        }
    }

    void CustomerCheck6()
    {
        if (Skip_Instructions)
        {
            Owner.GetComponent<Animation>().Play("idle1");
            Invoke("CustomerCheck6_1", 1f);
        }
    }

    void CustomerCheck6_1()
    {
        if (Skip_Instructions)
        {
            Text[1].SetActive(false);
            Text[2].SetActive(true);
            Owner.GetComponent<Animation>().Play("talk2");
            Invoke("CustomerCheck6_2", 3f);
        }
    }

    void CustomerCheck6_2()
    {
        if (Skip_Instructions)
        {
            Dialoge[0].SetActive(false);
            Text[2].SetActive(false);
            Owner.GetComponent<Animation>().Play("idle1");
            // SelectCarAnim freezes this Animator 2 s later and shows the button. The chain then
            // waits for SelectCar1.
            SelectCar.SetActive(true);
            Invoke("SelectCarAnim", 2f);
        }
    }

    /// <summary>
    /// Hiding the button first means one press schedules only one CustomerCheck6_5.
    /// </summary>
    public void SelectCar1()
    {
        SelectCarButton.SetActive(false);
        SelectCar.GetComponent<Animator>().enabled = true;
        Invoke("CustomerCheck6_5", 3f);
    }

    void SelectCarAnim()
    {
        if (Skip_Instructions)
        {
            SelectCarButton.SetActive(true);
            SelectCar.GetComponent<Animator>().enabled = false;
        }
    }

    void CustomerCheck6_5()
    {
        if (Skip_Instructions)
        {
            SelectCar.SetActive(false);
            Dialoge[0].SetActive(true);
            Text[3].SetActive(true);
            Owner.GetComponent<Animation>().Play("talk2");
            Invoke("CustomerCheck7_1", 2.5f);
        }
    }

    void CustomerCheck7_1()
    {
        if (Skip_Instructions)
        {
            Text[3].SetActive(false);
            Owner.GetComponent<Animation>().Play("idle1");
            Invoke("CustomerCheck7", 0.5f);
        }
    }
    void CustomerCheck7()
    {
        if (Skip_Instructions)
        {
            Text[4].SetActive(true);
            Owner.GetComponent<Animation>().Play("talk2");
            Invoke("CustomerCheck8_1", 2.5f);
        }
    }

    void CustomerCheck8_1()
    {
        if (Skip_Instructions)
        {
            Text[4].SetActive(false);
            Owner.GetComponent<Animation>().Play("idle1");
            Invoke("CustomerCheck8_2", 0.5f);
        }
    }

    void CustomerCheck8_2()
    {
        if (Skip_Instructions)
        {
            Text[5].SetActive(true);
            Owner.GetComponent<Animation>().Play("talk2");
            Invoke("CustomerCheck8", 3f);
        }
    }


    void CustomerCheck8()
    {
        if (Skip_Instructions)
        {
            Owner.GetComponent<Animation>().Play("idle1");
            Customer.GetComponent<Animation>().Play("talk2");

            Dialoge[0].SetActive(false);
            Dialoge[1].SetActive(true);

            Text[5].SetActive(false);
            Text[7].SetActive(true);
            Invoke("CustomerCheck9_1", 2.5f);
        }
    }

    void CustomerCheck9_1()
    {
        if (Skip_Instructions)
        {
            Text[7].SetActive(false);
            Customer.GetComponent<Animation>().Play("idle1");
            Invoke("CustomerCheck9_2", 0.5f);
        }
    }

    void CustomerCheck9_2()
    {
        if (Skip_Instructions)
        {

            Text[8].SetActive(true);
            Customer.GetComponent<Animation>().Play("talk2");
            Invoke("CustomerCheck9_3", 2.5f);
        }
    }

    void CustomerCheck9_3()
    {
        if (Skip_Instructions)
        {
            Dialoge[1].SetActive(false);
            Text[8].SetActive(false);
            Customer.GetComponent<Animation>().Play("idle1");
            // With Bonus not equal to 1, coins appear and the next step waits 1 s for them.
            // Otherwise it runs at once.
            if (PlayerPrefs.GetInt("Bonus") != 1)
            {
                Coins.SetActive(true);
                Invoke("CustomerCheck9", 1f);
            }
            else
            {
                Invoke("CustomerCheck9", 0f);
            }
        }
    }

    void CustomerCheck9()
    {
        if (Skip_Instructions)
        {
            Dialoge[0].SetActive(false);
            // On the bonus path, the score counter runs and Bonus is reset to 1 so the payout
            // happens once. The book opens after 4 s and its effects appear after 6 s. Otherwise
            // these come at 0 s and 2 s.
            if (PlayerPrefs.GetInt("Bonus") != 1)
            {
                Score_Counter.GetComponent<BonusScoreCounter>().enabled = true;
                PlayerPrefs.SetInt("Bonus", 1);
                Invoke("Book_Open", 6f);
                Invoke("Book_Open2", 4f);
            }
            else
            {
                Invoke("Book_Open", 2f);
                Invoke("Book_Open2", 0f);
            }
        }
    }

    void Book_Open2()
    {
        if (Skip_Instructions)
        {
            // Marks the sequence as seen for the next Start. The skip control is hidden because
            // the sequence is over.
            PlayerPrefs.SetInt("Skipable", 1);
            Skip_2nd_Time.SetActive(false);
            Task_Book.SetActive(true);
        }
    }

    void Book_Open()
    {
        if (Skip_Instructions)
        {
            Color_Anim2.SetActive(true);
            Circle_Particle.SetActive(true);
            CarAssemblyDialoge.SetActive(false);
        }
    }




    void OwnerCheck1()
    {
        if (Skip_Instructions)
        {
            Owner.GetComponent<Animation>().Play("sit up");
            Invoke("OwnerCheck2", 0.8f);
        }
    }

    void OwnerCheck2()
    {
        if (Skip_Instructions)
        {
            Owner.GetComponent<Animation>().Play("Walk");
            Invoke("OwnerCheck3", 4.8f);
        }
    }

    void OwnerCheck3()
    {
        if (Skip_Instructions)
        {
            Owner.GetComponent<Animation>().Play("idle1");
        }
    }


    void Update()
    {

    }
}
