/*
 * When an object tagged Cap enters this trigger, the cap is shown opened in place and the guide
 * arrow is hidden. 1.5 s later t1 moves on to the bottle step.
 */
using UnityEngine;

public class PointCap : MonoBehaviour
{
    public GameObject Open;
    public GameObject Cap_Transform;
    public GameObject Cap;
    public GameObject BottlePannel;
    public GameObject Arrow;
    public GameObject BottleCollider;

    public GameObject NonClickable;

    public GameObject Cap_G;
    public GameObject Cap_G_Pannel;

    public GameObject Bottle_W;
    public GameObject Bottle_G_Pannel;

    

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == ("Cap") )
        {
            Open.SetActive(true);
            Cap_Transform.SetActive(false);
            Cap.SetActive(true);
            Arrow.SetActive(false);
            Invoke("t1", 1.5f);
        }
    }

    /// <summary>
    /// Turns on the next step's highlights, the bottle panel and the bottle collider, and hides
    /// Bottle_G_Pannel. NonClickable is enabled here as well.
    /// </summary>
    void t1()
    {
        NonClickable.SetActive(true);
        Cap_G.SetActive(true);
        Cap_G_Pannel.SetActive(true);
        Bottle_W.SetActive(true);
        Bottle_G_Pannel.SetActive(false);
        BottleCollider.SetActive(true);
        BottlePannel.SetActive(true);
       
    }
}
