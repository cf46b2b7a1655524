/*
 * Handles the scanner drop. An object tagged "Scanner" entering this trigger hides the menu
 * button, the score and the object display. It then shows Scanner2W, hides the scanner tool and
 * its arrow, and shows Scanner1_P. Two seconds later, t1 swaps Scanner1_P for
 * Electrical_Connnection_1.
 */
using System;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using UnityEngine.Purchasing;
using Random = UnityEngine.Random;


using UnityEngine.Advertisements;

public class Scanner1 : MonoBehaviour
{
    public GameObject MenuButton;
    public GameObject Score;
    public GameObject Show_Objects;

    public GameObject Scanner2W;
    public GameObject Electrical_Connnection_1;
    public GameObject Scanner_Transform;
    public GameObject Scanner1_P;
    public GameObject Scanner1_Arrow;

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Scanner")
        {
            MenuButton.SetActive(false);
            Score.SetActive(false);
            Show_Objects.SetActive(false);
            Scanner2W.SetActive(true);
            Scanner_Transform.SetActive(false);
            // Turning this trigger off keeps a second entry from repeating these steps.
            GetComponent<BoxCollider2D>().enabled = false;
            Scanner1_P.SetActive(true);
            Scanner1_Arrow.SetActive(false);
            Invoke("t1", 2f);
        }
    }

    void t1()
    {
        Scanner1_P.SetActive(false);
        Electrical_Connnection_1.SetActive(true);
    }
}
