/*
 * Activates the first car at start and the second car five seconds of game time later.
 */
using UnityEngine;

public class CarMove_LS : MonoBehaviour
{
    public GameObject[] Cars;
    // Use this for initialization
    void Start()
    {
        Cars[0].SetActive(true);
        Invoke("t1", 5f);
    }

    void t1()
    {
        Cars[1].SetActive(true);
    }
}
