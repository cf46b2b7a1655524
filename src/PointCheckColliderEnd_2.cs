/*
 * Final step that also changes the background. On overlap with Frame_Parts it fixes the part,
 * hides the score and menu, and shows end stars and BG. After one second t1 hides Frame, swaps the
 * background characters and shows EndCharacter. t2 hides BG one second after that, so BG stays up
 * for about two seconds.
 */
using UnityEngine;

public class PointCheckColliderEnd_2 : MonoBehaviour
{
    public GameObject Frame;
    public GameObject BG1_Character;
    public GameObject BG2_Character;
    public GameObject BG;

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
            GetComponent<BoxCollider2D>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            G.SetActive(true);
            Score.SetActive(false);
            MenuButton.SetActive(false);
            Stars.SetActive(true);


            Fixed_Sound.SetActive(true);

            // BG stays on through the swap in t1 and is removed in t2.
            BG.SetActive(true);

            Invoke("t1", 1.0f);
        }


    }
    void t1()
    {
        Frame.SetActive(false);
        BG1_Character.SetActive(true);
        BG2_Character.SetActive(false);
        Fixed_Sound.SetActive(false);

        EndCharacter.SetActive(true);

        // Timeline from contact: t1 runs at 1 s and t2 at 2 s.
        Invoke("t2", 1.0f);
    }

    void t2()
    {
        BG.SetActive(false);
    }
}
