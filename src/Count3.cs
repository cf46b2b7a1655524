/*
 * Runs a two-phase counter that advances once per frame. First, WinText counts up from 0 with the
 * AudioSource on. Then t1 fires about a second after the first Update and switches to the second
 * phase. That phase adds one Diamond to PlayerPrefs per frame until 13 have been added, and each
 * phase turns the audio off once it has stopped counting.
 */
using UnityEngine;
using UnityEngine.UI;

public class Count3 : MonoBehaviour
{
    public AudioClip Counter;
    bool win;
    bool win1;
    bool C_win;
    bool C_win2;
    public float at;
    public Text WinText;
    public Text C_Score;

    int Score;
    int CountScore;

    void Start()
    {
        win = true;
        C_win = true;
        C_win2 = false;
        win1 = true;
    }

    void Update()
    {
        if (win1)
        {
            // Text is set before the increment, so the last number shown is 13. Because counting
            // goes per frame, a low frame rate can end this phase through t1 before it reaches
            // that value.
            if (win && Score != 14)
            {
                WinText.text = Score.ToString();
                Score += 1;
                GetComponent<AudioSource>().enabled = true;
            }
            else
            {
                GetComponent<AudioSource>().enabled = false;
            }
        }

        if (C_win2)
        {
            if (C_win && CountScore != 13)
            {
                PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") + 1);
                CountScore += 1;
                GetComponent<AudioSource>().enabled = true;
            }
            else
            {
                GetComponent<AudioSource>().enabled = false;
            }
        }
        // Invoke is requested again on every frame, but t1 only sets two flags, so extra calls
        // leave the same state.
        Invoke("t1", 1f);
    }

    void t1()
    {
        win1 = false;
        C_win2 = true;
    }
}
