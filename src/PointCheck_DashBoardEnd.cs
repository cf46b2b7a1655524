/*
 * Ends the dashboard level. On overlap with Frame_Parts the part is fixed and the score, menu and
 * object panel are hidden. t1 shows BW after 1 s; at 2 s, t2 hides Frame and shows Stars and
 * EndCharacter; t3 hides BW at 3 s.
 */
using UnityEngine;

public class PointCheck_DashBoardEnd : MonoBehaviour
{
    public GameObject Frame;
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
            // Turned off so the staged Invoke chain starts only once while the part keeps
            // overlapping.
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
        // Frame, Stars and EndCharacter change while BW is still shown; BW goes off one second
        // later in t3.
        Frame.SetActive(false);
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
