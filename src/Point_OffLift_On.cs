/*
 * When an object tagged Lifter enters this trigger, the car sprite is swapped and the lift and
 * display panel appear. The hand hint gives way to a press button, and this trigger and
 * Point_Off_Lift are turned off.
 */
using UnityEngine;

public class Point_OffLift_On : MonoBehaviour
{
    public GameObject DisplayPannel;
    public GameObject B_Car1;
    public GameObject B_Car2;
    public GameObject Arrow;
    public GameObject Point_Off_Lift;
    public GameObject PointStop;

    public GameObject CarLift;
    public GameObject CarLiftTransform;

    public GameObject Hand1;
    public GameObject Press_Button;

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == ("Lifter") )
        {

            DisplayPannel.SetActive(true);
            B_Car1.SetActive(false);
            B_Car2.SetActive(true);
            PointStop.SetActive(true);
            Arrow.SetActive(false);

            CarLift.SetActive(true);
            CarLiftTransform.SetActive(false);

            Hand1.SetActive(false);
            Press_Button.SetActive(true);

            // Disabled so a second Lifter entry cannot rerun the swap.
            GetComponent<BoxCollider2D>().enabled = false;
            Point_Off_Lift.SetActive(false);
        }
    }
}
