/*
 * Completes a tutorial step when a Frame_Parts object stays in this trigger. The hand, arrow and
 * frame guide are hidden, this trigger and the polygon collider are disabled, and the feedback
 * objects and panel animator are switched on. One second later the animator and sound stop, and
 * the next frame step and its point appear.
 */
using UnityEngine;

public class PointCheckColliderHandOFF : MonoBehaviour
{
    public GameObject Hand;
    public GameObject Fixed_Sound;

    public GameObject Pannel;

    public GameObject Frame_Transform;
    public GameObject Arrow;
    public GameObject Stars;

    public GameObject PolyGon_Collider;
    public GameObject G;
    public GameObject W;

    public GameObject Frame_Transform2;
    public GameObject Point;

    void OnTriggerStay2D(Collider2D col)
    {
        if (col.GetComponent<Collider2D>().gameObject.tag == "Frame_Parts")
        {
            Hand.SetActive(false);
            Pannel.GetComponent<Animator>().enabled = true;
            Arrow.SetActive(false);
            Frame_Transform.SetActive(false);
            Frame_Transform.GetComponent<HandTutorialONOFF>().enabled = false;
            PolyGon_Collider.GetComponent<PolygonCollider2D>().enabled = false;

            // Disabling this box collider ends further trigger stays, so the step and its timer
            // start once.
            GetComponent<BoxCollider2D>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            G.SetActive(true);
            W.SetActive(true);
            Stars.SetActive(true);
            Fixed_Sound.SetActive(true);
            Invoke("t1", 1f);
        }
    }

    void t1()
    {
        Pannel.GetComponent<Animator>().enabled = false;
        Fixed_Sound.SetActive(false);
        Frame_Transform2.SetActive(true);
        Point.SetActive(true);
    }

}
