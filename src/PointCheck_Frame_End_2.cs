/*
 * Finishes the last frame step when a Frame_Parts object stays in this trigger. The tutorial
 * guides are hidden, this trigger and the polygon collider are turned off, and a marker and sound
 * are shown. After one second the panel and left-to-right animations play and the second task
 * appears. One second after that, the second book replaces the first and the first task is hidden.
 */
using UnityEngine;

public class PointCheck_Frame_End_2 : MonoBehaviour {

    public GameObject Hand;
    public GameObject Fixed_Sound;
    public GameObject Score;

    public string CarFrame_Anim_Name;
    public GameObject CarFrame_Anim_L2R;

    public GameObject CarFrame_Task1_Pannel;
    public string CarFrame_Task1_Pannel_Name;

    public GameObject CarFrame_Task1;
    public GameObject CarFrame_Task2;
    public GameObject Book1;
    public GameObject Book2;

    public GameObject CarFrame_Task2_Transform;

    public GameObject MenuButton;

    public GameObject Frame_Transform;
    public GameObject Arrow;

    public GameObject PolyGon_Collider;
    public GameObject G;

    void OnTriggerStay2D(Collider2D col)
    {
        if (col.GetComponent<Collider2D>().gameObject.tag == "Frame_Parts")
        {
            Hand.SetActive(false);
            Frame_Transform.SetActive(false);
            Arrow.SetActive(false);
            Frame_Transform.GetComponent<HandTutorialONOFF>().enabled = false;
            PolyGon_Collider.GetComponent<PolygonCollider2D>().enabled = false;

            // Turning off this collider ends the trigger stays, so the timed sequence starts once.
            GetComponent<BoxCollider2D>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            G.SetActive(true);
            Fixed_Sound.SetActive(true);

            Invoke("t1", 1f);
        }
    }

    void t1()
    {
        Book1.SetActive(false);
        // Clip names come from the inspector strings; each target needs an Animation component
        // that holds that clip.
        CarFrame_Task1_Pannel.GetComponent<Animation>().Play(CarFrame_Task1_Pannel_Name);

        CarFrame_Task2.SetActive(true);

        CarFrame_Anim_L2R.GetComponent<Animation>().Play(CarFrame_Anim_Name);

        Invoke("t2",1f);
    }

    void t2() {

        Book1.SetActive(false);
        Book2.SetActive(true);
        CarFrame_Task2_Transform.SetActive(true);
        CarFrame_Task1.SetActive(false);
    }
}
