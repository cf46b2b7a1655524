/*
 * Handles the mini-games panel buttons. Each button plays the click clip unless PlayerPrefs key B
 * holds 1, then either closes the panel or shows Loading and starts an async load of the Paint or
 * Main scene 0.1 seconds later.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using UnityEngine.UI;	


public class MiniGames : MonoBehaviour {
    public GameObject MiniGamesPannel;
    public GameObject Loading;
    public AudioClip Click;

    public void Drawing()
    {
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        Loading.SetActive(true);
        // The short delay lets the newly activated Loading object be drawn before the scene load
        // begins.
        Invoke("T1", 0.1f);
    }
    public void TracingBook()
    {
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        Loading.SetActive(true);
        Invoke("T2", 0.1f);
    }

    void T1()
    {
        Application.LoadLevelAsync("Paint");
    }

    void T2()
    {
        Application.LoadLevelAsync("Main");
    }

    public void Back()
    {
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(Click, transform.position);
        }
        MiniGamesPannel.SetActive(false);
    }

}
