/*
 * Final placement step of a level. When a Frame_Parts collider overlaps, the part is fixed, and
 * the book, score, menu button and object panel are hidden while end stars, G and Stars appear.
 * One second later the sound stops and EndCharacter is shown.
 */
using UnityEngine;

public class PointCheckColliderEnd : MonoBehaviour
{
    public GameObject Book;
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
            Book.SetActive(false);
            End_Stars.SetActive(true);
            Show_Objects.SetActive(false);
            Frame_Transform.SetActive(false);
            Arrow.SetActive(false);
            Frame_Transform.GetComponent<FrameDragTransform>().enabled = false;
            PolyGon_Collider.GetComponent<PolygonCollider2D>().enabled = false;
            // Disables this trigger so the completion runs only once, even though OnTriggerStay2D
            // fires on every physics step.
            GetComponent<BoxCollider2D>().enabled = false;
            GetComponent<SpriteRenderer>().enabled = true;
            G.SetActive(true);
            Score.SetActive(false);
            MenuButton.SetActive(false);

            
            Stars.SetActive(true);
            Fixed_Sound.SetActive(true);


            Invoke("t1", 1);
        }


    }
    void t1()
    {
        Fixed_Sound.SetActive(false);

        EndCharacter.SetActive(true);
    }
}
