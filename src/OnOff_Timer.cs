/*
 * Shows T1 at start and replaces it with T2 after 0.2 seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;
using UnityEngine.Events;

public class OnOff_Timer : MonoBehaviour {
    public GameObject T1;
    public GameObject T2;

    // Use this for initialization
    void Start () {
        T1.SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {
        // Queued again on every frame, so C keeps running and T1 stays hidden even if something
        // reactivates it.
        Invoke("C", 0.2f);     
    }

    void C()
    {
        T1.SetActive(false);
        T2.SetActive(true);
    }
}
