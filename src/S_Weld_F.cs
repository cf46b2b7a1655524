/*
 * Ends a weld sequence. An object tagged "Weld2" entering this trigger hides the weld tool and the
 * first arrow, disables this trigger and starts this object's Animator. After 2 s, t1 resets the
 * shared DragTransform drag flags and shows G, W, the weld gray panel and the cloth panel.
 */
using System;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using UnityEngine.Purchasing;
using Random = UnityEngine.Random;


using UnityEngine.Advertisements;

public class S_Weld_F : MonoBehaviour
{
    public GameObject G;
    public GameObject GrayPannel_Weld;
    public GameObject W;
    public GameObject GrayPannel_Cloth;

    public GameObject WeldTransform;
    public GameObject ArrowF;

    public GameObject Cloth_Pannel;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Weld2")
        {
            WeldTransform.SetActive(false);
            ArrowF.SetActive(false);
            GetComponent<BoxCollider2D>().enabled = false;
            GetComponent<Animator>().enabled = true;
            Invoke("t1", 2f);

        }
    }

    void t1()
    {
        DragTransform.checkPos = true;
        DragTransform.dragging = false;

        // Unlike the other weld steps, this one does not show the tool again, so it stays hidden.
        G.SetActive(true);
        GrayPannel_Weld.SetActive(true);
        W.SetActive(true);
        Cloth_Pannel.SetActive(true);
    }
}
