/*
 * Four seconds after start, hides the stars and shows B_LC and the firework; both timers fire
 * together.
 */
using UnityEngine;

public class ActiveFirework : MonoBehaviour
{
    public GameObject Stars;
    public GameObject B_LC;
    public GameObject FireWork;

    void Start () {
        Invoke("t1", 4f);
        Invoke("t2", 4f);
    }
    void t2()
    {
        FireWork.SetActive(true);
    }

    void t1()
    {
        Stars.SetActive(false);
        B_LC.SetActive(true);
    }
}
