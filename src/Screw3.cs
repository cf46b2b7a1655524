/*
 * Runs screw step 3. An object tagged "Mannual_Screw" entering this trigger while Check is true
 * leaves only CheckPos_Screw3 true among the seven shared ScrewTransform flags. It also snaps the
 * screw to a fixed position, disables this trigger, hides the first arrow and the screw tool, and
 * starts the animation. After 1.55 s, t1 turns this component off, arms Screw_P_Collider2D, shows
 * the second arrow, resets the drag flags and restores the tool.
 */
using System;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using UnityEngine.Purchasing;
using Random = UnityEngine.Random;


using UnityEngine.Advertisements;

public class Screw3 : MonoBehaviour
{
    public GameObject Arrow1;
    public GameObject Arrow2;

    public GameObject Screw_Transform;
    public GameObject Screw_Anim;
    public GameObject Screw_Object;
    public GameObject Screw_P_Collider2D;
    bool Check;

    // Start is called before the first frame update
    void Start()
    {
        Check = true;
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Mannual_Screw" && Check)
        {

            ScrewTransform.CheckPos_Screw0 = false;
            ScrewTransform.CheckPos_Screw1 = false;
            ScrewTransform.CheckPos_Screw2 = false;
            ScrewTransform.CheckPos_Screw3 = true;
            ScrewTransform.CheckPos_Screw4 = false;
            ScrewTransform.CheckPos_Screw5 = false;
            ScrewTransform.CheckPos_Screw6 = false;


            Screw_Object.transform.localPosition = new Vector3(0.3200073f, -1.98999f, 0);
            GetComponent<PolygonCollider2D>().enabled = false;
            Arrow1.SetActive(false);
            Screw_Transform.SetActive(false);
            Screw_Anim.GetComponent<Animator>().enabled = true;
            Invoke("t1", 1.55f);
        }
    }
    void t1()
    {
        // Unity still sends trigger messages to a disabled component, so clearing Check below is
        // what keeps this step from running twice.
        GetComponent<Screw3>().enabled = false;
        Screw_P_Collider2D.GetComponent<PolygonCollider2D>().enabled = true;
        Arrow2.SetActive(true);

        ScrewTransform.dragging = false;
        ScrewTransform.checkPos = true;
        Screw_Transform.SetActive(true);
        Screw_Anim.GetComponent<Animator>().enabled = false;
        Check = false;
    }
}
