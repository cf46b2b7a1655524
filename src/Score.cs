using System;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using UnityEngine.Purchasing;
using Random = UnityEngine.Random;


using UnityEngine.Advertisements;

/// <summary>
/// Shows the saved Diamond count. GetInt returns 0 when the key was never saved.
/// </summary>
public class Score : MonoBehaviour
{
    public Text Score_Check;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // This is refreshed every frame, so changes to the saved value appear straight away.
        Score_Check.text = string.Empty + PlayerPrefs.GetInt("Diamond").ToString();
    }
}
