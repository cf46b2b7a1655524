using UnityEngine;

public class Pannel_OFF : MonoBehaviour {
    public int Time = 0;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // Time is an int in seconds, and the field hides UnityEngine.Time within this class; the
        // panel is hidden Time seconds after its first frame.
        Invoke("T1", Time);
	}

    void T1()
    {
        gameObject.SetActive(false);
    }
}
