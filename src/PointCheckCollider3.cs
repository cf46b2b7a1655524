/*
 * Fits the second back tyre spring. On overlap with a Frame_Parts collider it hides the dragged
 * part and the Sprite renderer, swaps the wheel highlight and plays the feedback. One second later
 * t1 stops the panel animation and sound, and enables two follow-up points plus CarFrame.
 */
using UnityEngine;

public class PointCheckCollider3 : MonoBehaviour
{

    public GameObject BackTyre2Spring;
    public GameObject CarFrame;
    public GameObject Sprite;
    public GameObject PartsActive;
    public GameObject Fixed_Sound;

    public GameObject Pannel;
    public GameObject Frame_Transform;
    public GameObject Arrow;
    public GameObject Stars;
    public GameObject PolyGon_Collider;
    public GameObject G;
    public GameObject W;

    public GameObject Wheel_Grey_T;
    public GameObject Wheel_Grey_F;

    public GameObject Point;
    public GameObject Point2;



    void OnTriggerStay2D(Collider2D col)
    {
        if (col.gameObject.tag == ("Frame_Parts"))
        {
            BackTyre2Spring.SetActive(true);

            Pannel.GetComponent<Animator>().enabled = true;
            Arrow.SetActive(false);
            Frame_Transform.SetActive(false);
            // Only the renderer is turned off, so the Sprite object and its other components stay
            // active.
            Sprite.GetComponent<SpriteRenderer>().enabled = false;
            Frame_Transform.GetComponent<DragTransform>().enabled = false;
            PolyGon_Collider.GetComponent<PolygonCollider2D>().enabled = false;
            GetComponent<BoxCollider2D>().enabled = false;
            PartsActive.SetActive(true);
            G.SetActive(true);
            W.SetActive(true);
            Stars.SetActive(true);
            Fixed_Sound.SetActive(true);
            // Wheel_Grey_T and Wheel_Grey_F are toggled as a pair, so only one wheel state shows.
            Wheel_Grey_T.SetActive(true);
            Wheel_Grey_F.SetActive(false);
            Invoke("t1", 1.0f);
        }


    }
    void t1()
    {
        Pannel.GetComponent<Animator>().enabled = false;
        Fixed_Sound.SetActive(false);

        Point.SetActive(true);
        Point2.SetActive(true);

        CarFrame.SetActive(true);
    }
}
