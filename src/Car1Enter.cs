/*
 * Plays the car-arrival intro for one shop scene. Any of the six start buttons marks which shop's
 * character CustomerScript should use, hides the hint hand and start image, and starts a chain of
 * Invoke timers. The chain t1, t2, t4, t3 drives the car through the static TyreCar and
 * Car1Transform flags, swaps F1 for F2 and toggles BW. CheckChar then shows the customer, and the
 * skip button appears later. Invoke finds these methods by their string names, so renaming one
 * stops it from being called without any compile error.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Car1Enter : MonoBehaviour
{
    public GameObject ShowObjects_Pannel;
    public GameObject Click;
    public GameObject GateSound;
    public GameObject Skip;
    public GameObject Dialoge;
    public GameObject TaskToPerform;
    public GameObject Score;
    public GameObject Start_B;
    public GameObject LightAnim;
    public GameObject F1;
    public GameObject F2;

    public GameObject Characters;
    public GameObject Customer;
    public GameObject Boy;
    public GameObject Hand;
    public GameObject CarAnim;
    public GameObject BW;

    
    /// <summary>
    /// Set true in Start and cleared only in t4; while it is true, the start buttons and the t1 to
    /// t4 steps do their work.
    /// </summary>
    bool OnlyOnce;
    // Start is called before the first frame update
    void Start()
    {
        OnlyOnce = true;


    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// The six start buttons differ only in which CustomerScript flag they set. Each schedules GS
    /// at 0.5 s and t1 at 2 s after the press, and a second press before t4 runs schedules a second
    /// set of timers.
    /// </summary>
    public void Electrician_Start_Button()
    {
        if(OnlyOnce == true)
        {
            Click.SetActive(true);
            CustomerScript.Electrician_Shop_Character = true;
            LightAnim.GetComponent<Animator>().enabled = true;
            Hand.SetActive(false);
           
            Invoke("t1", 2f);
            Invoke("GS", 0.5f);
            Start_B.GetComponent<Image>().enabled = false;
        }
    }
    public void ChassisRepair_Start_Button()
    {
        if (OnlyOnce == true)
        {
            Click.SetActive(true);
            CustomerScript.ChassisRepair_Shop_Character = true;
            LightAnim.GetComponent<Animator>().enabled = true;
            Hand.SetActive(false);

            Invoke("t1", 2f);
            Invoke("GS", 0.5f);
            Start_B.GetComponent<Image>().enabled = false;
        }
    }
    public void Denting_Start_Button()
    {
        if (OnlyOnce == true)
        {
            Click.SetActive(true);
            CustomerScript.Denting_Shop_Character = true;
            LightAnim.GetComponent<Animator>().enabled = true;
            Hand.SetActive(false);

            Invoke("t1", 2f);
            Invoke("GS", 0.5f);
            Start_B.GetComponent<Image>().enabled = false;
        }
    }

    public void CarWash_Start_Button()
    {
        if (OnlyOnce == true)
        {
            Click.SetActive(true);
            CustomerScript.CarWash_Shop_Character = true;
            LightAnim.GetComponent<Animator>().enabled = true;
            Hand.SetActive(false);

            Invoke("t1", 2f);
            Invoke("GS", 0.5f);
            Start_B.GetComponent<Image>().enabled = false;
        }
    }
    public void PaintShop_Start_Button()
    {
        if (OnlyOnce == true)
        {
            Click.SetActive(true);
            CustomerScript.CarPaint_Shop_Character = true;
            LightAnim.GetComponent<Animator>().enabled = true;
            Hand.SetActive(false);

            Invoke("t1", 2f);
            Invoke("GS", 0.5f);
            Start_B.GetComponent<Image>().enabled = false;
        }
    }

    public void Fueling_Start_Button()
    {
        if (OnlyOnce == true)
        {
            Click.SetActive(true);
            CustomerScript.CarFuel_Shop_Character = true;
            LightAnim.GetComponent<Animator>().enabled = true;
            Hand.SetActive(false);

            Invoke("t1", 2f);
            Invoke("GS", 0.5f);
            Start_B.GetComponent<Image>().enabled = false;
        }
    }


    /// <summary>
    /// Shows the gate sound object, 0.5 s after a start button press.
    /// </summary>
    void GS()
    {
        GateSound.SetActive(true);
    }


    /// <summary>
    /// At 2 s, starts the car animator and raises the flags that make Car1Transform's Update move
    /// the car 5 units per second along its x axis.
    /// </summary>
    void t1()
    {
        if (OnlyOnce == true)
        {
            CarAnim.GetComponent<Animator>().enabled = true;
            TyreCar.Car_Tyre = true;
            Car1Transform.Car_Transform = true;
            BW.SetActive(true);
            Invoke("t2", 1f);
        }
    }
    /// <summary>
    /// At 3 s, swaps F1 for F2 and schedules t4 at 5.5 s and t3 at 7 s.
    /// </summary>
    void t2()
    {
        if (OnlyOnce == true)
        {
            F1.SetActive(false);
            F2.SetActive(true);
            Invoke("t4", 2.5f);
            Invoke("t3", 4f);
        }  
    }
    /// <summary>
    /// t4 clears OnlyOnce at 5.5 s, before this runs at 7 s, so after a single press this body is
    /// skipped and Skip_Active hides BW instead.
    /// </summary>
    void t3()
    {
        if (OnlyOnce == true)
        {
            BW.SetActive(false);
        }
    }
    /// <summary>
    /// Stops the car at 5.5 s, after about 3.5 s × 5 = 17.5 units of travel.
    /// </summary>
    void t4()
    {
        if (OnlyOnce == true)
        {
            TyreCar.Car_Tyre = false;
            Car1Transform.Car_Transform = false;
            OnlyOnce = false;
            Invoke("CheckChar", 1f);
        }
       
    }

    /// <summary>
    /// At 6.5 s, freezes the car animation, shows the customer in place of Boy, and shows Skip at
    /// 9.5 s.
    /// </summary>
    void CheckChar()
    {
        CarAnim.GetComponent<Animator>().enabled = false;
        Characters.SetActive(true);
        Customer.SetActive(true);
        Boy.SetActive(false);
        Invoke("Skip_Active", 3f);
    }

    void Skip_Active()
    {
        BW.SetActive(false);
        Skip.SetActive(true);
    }


    /// <summary>
    /// Not guarded by OnlyOnce; clears the dialog flag, hides the dialogue, panel and button, and
    /// shows the task.
    /// </summary>
    public void Skip_Button()
    {
        CustomerScript.skip_Dialog = false;
        Dialoge.SetActive(false);
        TaskToPerform.SetActive(true);
        ShowObjects_Pannel.SetActive(false);
        Skip.SetActive(false);
    }
}
