/*
 * Snap-in step for a part moved by DragTransform. On overlap with a Frame_Parts collider it shows
 * the back tyre spring and PartsActive and plays the feedback. After one second t1 stops the
 * animator and sound and enables Frame_Transform2 and Point.
 */
using UnityEngine;

public class PointCheckCollider2 : MonoBehaviour
{

    public GameObject BackTyre1Spring;
    public GameObject PartsActive;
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
            BackTyre1Spring.SetActive(true);

            Pannel.GetComponent<Animator>().enabled = true;
            Arrow.SetActive(false);
            Frame_Transform.SetActive(false);
            Frame_Transform.GetComponent<DragTransform>().enabled = false;
            PolyGon_Collider.GetComponent<PolygonCollider2D>().enabled = false;
            // Disabling this collider ends the repeated OnTriggerStay2D calls. The drag script and
            // the polygon collider are disabled too, so the part cannot be dragged out again.
            GetComponent<BoxCollider2D>().enabled = false;
            PartsActive.SetActive(true);
            G.SetActive(true);
            W.SetActive(true);
            Stars.SetActive(true);
            Fixed_Sound.SetActive(true);
            Invoke("t1", 1.0f);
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
