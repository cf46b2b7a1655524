/*
 * Final step for a tyre part. On overlap with Frame_Parts it shows TyreBL in place of the dragged
 * part, hides the Sprite renderer, score, menu and object panel, and starts the end stars and
 * sound. t1 shows EndCharacter one second later.
 */
using UnityEngine;

public class PointCheckColliderEnd3 : MonoBehaviour
{
    public GameObject Sprite;
    public GameObject TyreBL;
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
           
            // Unlike the other end checkers, this one leaves its own SpriteRenderer alone and
            // shows the fitted tyre as a separate object.
            TyreBL.SetActive(true);
            End_Stars.SetActive(true);
            Show_Objects.SetActive(false);
            Frame_Transform.SetActive(false);
            Arrow.SetActive(false);
            Frame_Transform.GetComponent<DragTransform>().enabled = false;
            PolyGon_Collider.GetComponent<PolygonCollider2D>().enabled = false;
            // Stops further OnTriggerStay2D calls so the ending is not replayed.
            GetComponent<BoxCollider2D>().enabled = false;
            Sprite.GetComponent<SpriteRenderer>().enabled = false ;
            G.SetActive(true);
            Score.SetActive(false);
            MenuButton.SetActive(false);

            
            Stars.SetActive(true);
            Fixed_Sound.SetActive(true);


            Invoke("t1", 1.0f);
        }


    }

    void t1()
    {
        Fixed_Sound.SetActive(false);

        EndCharacter.SetActive(true);
    }
}
