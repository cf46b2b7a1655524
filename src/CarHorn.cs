/*
 * Enables this object's AudioSource once, Horn_Start seconds after Start, using a delayed Invoke.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;

public class CarHorn : MonoBehaviour 
{
    public float Horn_Start;
	void Start () 
	{
        Invoke("T1",Horn_Start);
	}
    void T1()
    {
        GetComponent<AudioSource>().enabled = true;
    }

        void Update () 
    {
        
	}
}
