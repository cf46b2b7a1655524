/*
 * Snaps a dragged frame part into place when a collider tagged Frame_Parts overlaps this trigger,
 * and plays the fixed feedback. After one second it hands over to the next step by enabling
 * Frame_Transform2 and Point.
 */
using UnityEngine;

public class PointCheckCollider : MonoBehaviour
{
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
        if (col.gameObject.tag == ("Frame_Parts"))
        {
            Pannel.GetComponent<Animator>().enabled = true;
            Arrow.SetActive(false);
            Frame_Transform.SetActive(false);
            Frame_Transform.GetComponent<FrameDragTransform>().enabled = false;
            PolyGon_Collider.GetComponent<PolygonCollider2D>().enabled = false;
            // OnTriggerStay2D would otherwise fire on every physics step while the part overlaps.
            // Turning off this collider, the drag script and the part's polygon collider makes the
            // snap happen once and fixes the part in place.
            GetComponent<BoxCollider2D>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            G.SetActive(true);
            W.SetActive(true);
            Stars.SetActive(true);
            Fixed_Sound.SetActive(true);
            Invoke("t1", 1.0f);
        }


    }
    void t1()
    {
        // Stops the panel animator that was started on contact, so that effect lasts about one
        // second.
        Pannel.GetComponent<Animator>().enabled = false;
        Fixed_Sound.SetActive(false);

        Frame_Transform2.SetActive(true);
        Point.SetActive(true);
    }

  
}
