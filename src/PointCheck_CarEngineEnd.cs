/*
 * Ends the engine level in timed stages after a Frame_Parts collider overlaps. The part is fixed
 * at once and the score and menu are hidden. t1 shows BW at 1 s. At 2 s, t2 swaps backgrounds,
 * replaces the front frame with Car_Dummy, and shows Stars and EndCharacter. t3 hides BW at 3 s.
 */
using UnityEngine;

public class PointCheck_CarEngineEnd : MonoBehaviour
{

    public GameObject BG1;
    public GameObject BG2;
    public GameObject CarFrontFrame;
    public GameObject Car_Dummy;
    public GameObject BW;
    public GameObject Fixed_Sound;
    public GameObject End_Stars;
    public GameObject Show_Objects;
    public GameObject Score;
    public GameObject MenuButton;
    public GameObject Frame_Transform;
    public GameObject Arrow;
    public GameObject Stars;
    public GameObject PolyGon_Collider;
    public GameObject G;

    public GameObject EndCharacter;


    void OnTriggerStay2D(Collider2D col)
    {
        if (col.gameObject.tag == ("Frame_Parts"))
        {
            End_Stars.SetActive(true);
            Show_Objects.SetActive(false);
            Frame_Transform.SetActive(false);
            Arrow.SetActive(false);
            Frame_Transform.GetComponent<DragTransform>().enabled = false;
            PolyGon_Collider.GetComponent<PolygonCollider2D>().enabled = false;
            // Disabling this collider keeps OnTriggerStay2D from restarting the timed chain on
            // every physics step.
            GetComponent<BoxCollider2D>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            G.SetActive(true);
            Score.SetActive(false);
            MenuButton.SetActive(false);


            Fixed_Sound.SetActive(true);


            Invoke("t1", 1.0f);
        }


    }
    void t1()
    {
        BW.SetActive(true);
        Invoke("t2", 1.0f);

    }


    void t2()
    {
        BG1.SetActive(true);
        BG2.SetActive(false);
        CarFrontFrame.SetActive(false);
        Car_Dummy.SetActive(true);
        // Stars appear here in t2, two seconds after contact, rather than at the moment of
        // contact.
        Stars.SetActive(true);

        Fixed_Sound.SetActive(false);
        EndCharacter.SetActive(true);

        Invoke("t3", 1.0f);
    }

    void t3()
    {
        BW.SetActive(false);
    }
}
