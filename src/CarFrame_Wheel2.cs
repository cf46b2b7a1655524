/*
 * Shows one of six wheel objects from the CF2Wheel1 to CF2Wheel6 preference keys. The choice is
 * re-applied on every frame between Start, which raises a static flag, and the first t1 call about
 * one second of game time later, which clears it.
 */
using UnityEngine;

public class CarFrame_Wheel2 : MonoBehaviour
{
    public GameObject[] Wheel;
    /// <summary>
    /// Although it has the same name as the field in CarFrame_Wheel1, this static belongs to
    /// CarFrame_Wheel2, so the two refresh windows run apart. It is still shared by all instances
    /// of this class.
    /// </summary>
    public static bool CF_1_Wheel1 = false;
    void Start()
    {
        CF_1_Wheel1 = true;
    }
    // Update is called once per frame
    void Update()
    {
        if (CF_1_Wheel1)
        {
            // The first key in the chain that equals 1 decides, so CF2Wheel1 beats CF2Wheel6 when
            // both are set. Unset keys read 0, and when none matches no wheel is switched. Wheel
            // must hold six objects.
            if (PlayerPrefs.GetInt("CF2Wheel1") == 1)
            {
                Wheel[0].SetActive(true);
                Wheel[1].SetActive(false);
                Wheel[2].SetActive(false);
                Wheel[3].SetActive(false);
                Wheel[4].SetActive(false);
                Wheel[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("CF2Wheel2") == 1)
            {
                Wheel[0].SetActive(false);
                Wheel[1].SetActive(true);
                Wheel[2].SetActive(false);
                Wheel[3].SetActive(false);
                Wheel[4].SetActive(false);
                Wheel[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("CF2Wheel3") == 1)
            {
                Wheel[0].SetActive(false);
                Wheel[1].SetActive(false);
                Wheel[2].SetActive(true);
                Wheel[3].SetActive(false);
                Wheel[4].SetActive(false);
                Wheel[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("CF2Wheel4") == 1)
            {
                Wheel[0].SetActive(false);
                Wheel[1].SetActive(false);
                Wheel[2].SetActive(false);
                Wheel[3].SetActive(true);
                Wheel[4].SetActive(false);
                Wheel[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("CF2Wheel5") == 1)
            {
                Wheel[0].SetActive(false);
                Wheel[1].SetActive(false);
                Wheel[2].SetActive(false);
                Wheel[3].SetActive(false);
                Wheel[4].SetActive(true);
                Wheel[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("CF2Wheel6") == 1)
            {
                Wheel[0].SetActive(false);
                Wheel[1].SetActive(false);
                Wheel[2].SetActive(false);
                Wheel[3].SetActive(false);
                Wheel[4].SetActive(false);
                Wheel[5].SetActive(true);
            }
            // Scheduled again on every refreshing frame. The first call to fire ends the window,
            // and the later ones only set an already false flag.
            Invoke("t1", 1f);
        }
    }
    void t1()
    {
        CF_1_Wheel1 = false;
    }
}
