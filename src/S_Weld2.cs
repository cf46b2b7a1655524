/*
 * Runs a weld step on the shared WeldTransform2 state. An object tagged "Weld2" entering this
 * trigger hides WeldTransform1 and the first arrow, disables this trigger and starts this object's
 * Animator. After 1.8 s, t1 arms WeldCollider, leaves only CheckPos_Weld2 true among the three
 * weld flags, shows the second arrow and returns the tool to a fixed position.
 */
using System;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using UnityEngine.Purchasing;
using Random = UnityEngine.Random;


using UnityEngine.Advertisements;

public class S_Weld2 : MonoBehaviour
{
    public GameObject WeldTransform1;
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
            WeldTransform1.SetActive(false);
            ArrowF.SetActive(false);
            GetComponent<BoxCollider2D>().enabled = false;
            GetComponent<Animator>().enabled = true;
            Invoke("t1", 1.8f);

        }
    }

    void t1()
    {
        WeldCollider.GetComponent<BoxCollider2D>().enabled = true;

        WeldTransform2.checkPos = true;
        WeldTransform2.dragging = false;
        WeldTransform2.CheckPos_Weld0 = false;
        WeldTransform2.CheckPos_Weld1 = false;
        WeldTransform2.CheckPos_Weld2 = true;

        ArrowS.SetActive(true);
        WT.transform.localPosition = new Vector3(7.280029f, -0.5400085f, 0);
        // Stopping the Animator here ends the animation together with the step.
        GetComponent<Animator>().enabled = false;
        WeldTransform1.SetActive(true);
    }
}
