/*
 * Plays one hammer step. An object tagged "Hammer2" entering this trigger hides the hammer and the
 * first arrow, starts the hammer animation and schedules two delayed calls. t2 runs after 0.5 s
 * and shows the particles, so it runs before t1 even though it is scheduled second. t1 runs after
 * 1.5 s, restores the hammer, arms the next collider and updates the shared HammerTransform flags.
 */
using System;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using UnityEngine.Purchasing;
using Random = UnityEngine.Random;


using UnityEngine.Advertisements;


public class S_Hole2 : MonoBehaviour
{
    public GameObject Particle;

    public GameObject Hammer_Transform;
    public Transform Hammer_Object;
    public GameObject Hammer_Animator;
    public GameObject Hammer_Collider_Next;
    public GameObject ArrowF;
    public GameObject ArrowS;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Hammer2")
        {
            Hammer_Transform.SetActive(false);
            ArrowF.SetActive(false);
            // Switching off this trigger stops a second hit from scheduling t1 and t2 again while
            // the animation runs.
            GetComponent<BoxCollider2D>().enabled = false;
            Hammer_Animator.GetComponent<Animator>().enabled = true;
            Invoke("t1", 1.5f);
            Invoke("t2", 0.5f);

        }
    }

    void t1()
    {
        Hammer_Transform.SetActive(true);
        ArrowS.SetActive(true);
        Hammer_Collider_Next.GetComponent<BoxCollider2D>().enabled = true;
        Hammer_Object.transform.localPosition = new Vector3(4.340027f, -2.480011f, 0);
        // Of the three CheckPos_Hammer flags, only CheckPos_Hammer2 is left true.
        HammerTransform.dragging = false;
        HammerTransform.checkPos = true;
        HammerTransform.CheckPos_Hammer0 = false;
        HammerTransform.CheckPos_Hammer1 = false;
        HammerTransform.CheckPos_Hammer2 = true;
    }
    void t2()
    {
        Particle.SetActive(true);
    }
}
