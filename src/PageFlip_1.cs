using UnityEngine;

public class PageFlip_1 : MonoBehaviour {
    public static bool Flip = false;
    // Use this for initialization
    void Start () {
        Flip = true;
	}
	
	// Update is called once per frame
	void Update () {
        // The static flag is cleared here, so the first PageFlip_1 to update takes the flag, and
        // it is set again whenever a PageFlip_1 starts.
        if (Flip)
        {
            Invoke("t1", 0.5f);
            Flip = false;
        }
    }

    void t1()
    {
        this.gameObject.SetActive(false);
    }
}
