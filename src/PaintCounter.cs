using UnityEngine;

public class PaintCounter : MonoBehaviour {
    /// <summary>
    /// Set on Start and cleared on the next Update, so it is true for at most the first frame.
    /// </summary>
    public static bool Check_Paint_Level = false;
    // Use this for initialization
    void Start () {
        Check_Paint_Level = true;

    }
	
	// Update is called once per frame
	void Update () {
        if (Check_Paint_Level)
        {
            Check_Paint_Level = false;
        }
    }
}
