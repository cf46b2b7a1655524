/*
 * Shows the saved paint design on the car by reading PlayerPrefs and activating the matching one
 * of six Paint_Design objects. Start raises the static Paint_Designs flag. While the flag is true,
 * Update reapplies the choice every frame and reports to CarPaintResetCode whether a design was
 * found, and t1 clears the flag about a second later. Other code can set the flag to force a
 * refresh.
 */
using UnityEngine;
public class Car_Paint_Design_PlayerPref : MonoBehaviour
{
    /// <summary>
    /// Static and shared; while true, Update rewrites the design objects on every frame.
    /// </summary>
    public static bool Paint_Designs = false;
    /// <summary>
    /// Needs at least six entries, index i matching the key Paint_Design(i+1).
    /// </summary>
    public GameObject[] Paint_Design;


    void Start()
    {
        Paint_Designs = true;
    }

    void Update()
    {
        if (Paint_Designs == true)
        {
            // Keys are checked in order 1 to 6 and the first equal to 1 wins; with Paint_Design2
            // and Paint_Design4 both 1, only index 1 is shown.
            if (PlayerPrefs.GetInt("Paint_Design1") == 1)
            {
                CarPaintResetCode.Check_Not_PaintDesign = true;
                Paint_Design[0].SetActive(true);
                Paint_Design[1].SetActive(false);
                Paint_Design[2].SetActive(false);
                Paint_Design[3].SetActive(false);
                Paint_Design[4].SetActive(false);
                Paint_Design[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Paint_Design2") == 1)
            {
                CarPaintResetCode.Check_Not_PaintDesign = true;
                Paint_Design[0].SetActive(false);
                Paint_Design[1].SetActive(true);
                Paint_Design[2].SetActive(false);
                Paint_Design[3].SetActive(false);
                Paint_Design[4].SetActive(false);
                Paint_Design[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Paint_Design3") == 1)
            {
                CarPaintResetCode.Check_Not_PaintDesign = true;
                Paint_Design[0].SetActive(false);
                Paint_Design[1].SetActive(false);
                Paint_Design[2].SetActive(true);
                Paint_Design[3].SetActive(false);
                Paint_Design[4].SetActive(false);
                Paint_Design[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Paint_Design4") == 1)
            {
                CarPaintResetCode.Check_Not_PaintDesign = true;
                Paint_Design[0].SetActive(false);
                Paint_Design[1].SetActive(false);
                Paint_Design[2].SetActive(false);
                Paint_Design[3].SetActive(true);
                Paint_Design[4].SetActive(false);
                Paint_Design[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Paint_Design5") == 1)
            {
                CarPaintResetCode.Check_Not_PaintDesign = true;
                Paint_Design[0].SetActive(false);
                Paint_Design[1].SetActive(false);
                Paint_Design[2].SetActive(false);
                Paint_Design[3].SetActive(false);
                Paint_Design[4].SetActive(true);
                Paint_Design[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Paint_Design6") == 1)
            {
                CarPaintResetCode.Check_Not_PaintDesign = true;
                Paint_Design[0].SetActive(false);
                Paint_Design[1].SetActive(false);
                Paint_Design[2].SetActive(false);
                Paint_Design[3].SetActive(false);
                Paint_Design[4].SetActive(false);
                Paint_Design[5].SetActive(true);
            }
            else 
            {
                CarPaintResetCode.Check_Select_PaintDesign = true;
                Paint_Design[0].SetActive(false);
                Paint_Design[1].SetActive(false);
                Paint_Design[2].SetActive(false);
                Paint_Design[3].SetActive(false);
                Paint_Design[4].SetActive(false);
                Paint_Design[5].SetActive(false);
            }
            // Queued once per frame while the flag holds; the first t1 ends the loop, and because
            // Invoke uses scaled time, a timeScale of 0 keeps the loop running.
            Invoke("t1",1f);
        }

    }
    void t1()
    {
        Paint_Designs=false;
    }
}
