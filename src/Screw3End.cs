/*
 * Runs a further step of the same chain. While Screw3End.Active is true, an object tagged
 * "Mannual_Screw" entering this trigger leaves only CheckPos_Screw6 true and snaps the screw to a
 * fixed position. It also raises Screw4End.Active, disables this trigger, hides the first arrow
 * and the screw tool, and starts the animation. After 1.55 s, t1 enables the Screw4End component
 * on Screw4End_Script, arms Screw_P_Collider2D, shows the second arrow, resets the drag flags and
 * restores the tool.
 */
using System;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using UnityEngine.Purchasing;
using Random = UnityEngine.Random;


using UnityEngine.Advertisements;

public class Screw3End : MonoBehaviour
{
    public GameObject Screw4End_Script;
    public GameObject Arrow1;
    public GameObject Arrow2;
    public GameObject Screw_Transform;
    public GameObject Screw_Anim;
    public GameObject Screw_Object;
    public GameObject Screw_P_Collider2D;
    /// <summary>
    /// This class never clears the flag; disabling the trigger is what stops repeats.
    /// </summary>
    public static bool Active = false;


    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Mannual_Screw" && Active)
        {

            ScrewTransform.CheckPos_Screw0 = false;
            ScrewTransform.CheckPos_Screw1 = false;
            ScrewTransform.CheckPos_Screw2 = false;
            ScrewTransform.CheckPos_Screw3 = false;
            ScrewTransform.CheckPos_Screw4 = false;
            ScrewTransform.CheckPos_Screw5 = false;
            ScrewTransform.CheckPos_Screw6 = true;

            Screw_Object.transform.localPosition = new Vector3(0.3200073f, -2.173004f, 0);
            Screw4End.Active = true;
            GetComponent<PolygonCollider2D>().enabled = false;
            Arrow1.SetActive(false);
            Screw_Transform.SetActive(false);
            Screw_Anim.GetComponent<Animator>().enabled = true;
            Invoke("t1", 1.55f);
        }
    }
    void t1()
    {
        Screw4End_Script.GetComponent<Screw4End>().enabled = true;
        Screw_P_Collider2D.GetComponent<PolygonCollider2D>().enabled = true;
        Arrow2.SetActive(true);

        ScrewTransform.dragging = false;
        ScrewTransform.checkPos = true;
        Screw_Transform.SetActive(true);
        Screw_Anim.GetComponent<Animator>().enabled = false;
    }
}
