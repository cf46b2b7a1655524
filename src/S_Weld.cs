/*
 * Runs one weld step. An object tagged "Weld2" entering this trigger hides the weld tool and the
 * first arrow, switches off this trigger and starts this object's Animator. After 1.8 s, t1 arms
 * WeldCollider as the next target, clears the shared DragTransform drag state, shows the second
 * arrow and puts the tool back, visible, at a fixed position.
 */
using System;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using UnityEngine.Purchasing;
using Random = UnityEngine.Random;


using UnityEngine.Advertisements;

public class S_Weld : MonoBehaviour
{
    public GameObject WeldTransform;
    public Transform WT;
    public GameObject WeldCollider;
    public GameObject ArrowF;
    public GameObject ArrowS;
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
            Invoke("t1", 1.8f);

        }
    }

    void t1()
    {
        WeldCollider.GetComponent<BoxCollider2D>().enabled = true;

        DragTransform.checkPos = true;
        DragTransform.dragging = false;

        ArrowS.SetActive(true);
        WT.transform.localPosition = new Vector3(7.391f, -3.74f, 0);
        WeldTransform.SetActive(true);
    }
}
