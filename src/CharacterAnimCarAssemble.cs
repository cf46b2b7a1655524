/*
 * Makes twelve characters walk at 1 s and idle at 3 s after Start, and disables the Animator on
 * Ch_Anim at 3 s. Character needs at least twelve entries, each with an Animation component that
 * has Walk and idle1 clips.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class CharacterAnimCarAssemble : MonoBehaviour {

    public static bool Check_Skip = false;

    public GameObject[] Character;

    public GameObject Ch_Anim;
    // Use this for initialization

    void Start()
    {
        // Static and set true on start, so it is shared with any other script that reads
        // CharacterAnimCarAssemble.Check_Skip.
        Check_Skip = true;
        Invoke("t1", 1f);



        Invoke("Character_A", 3f);
    }

    void Character_A()
    {
        // Disabling the Animator stops it from driving Ch_Anim after the 3 s intro, with the
        // object left in its last pose.
        Ch_Anim.GetComponent<Animator>().enabled = false;
    }



    void t1()
    {
        Character[0].GetComponent<Animation>().Play("Walk");
        Character[1].GetComponent<Animation>().Play("Walk");
        Character[2].GetComponent<Animation>().Play("Walk");
        Character[3].GetComponent<Animation>().Play("Walk");
        Character[4].GetComponent<Animation>().Play("Walk");
        Character[5].GetComponent<Animation>().Play("Walk");
        Character[6].GetComponent<Animation>().Play("Walk");
        Character[7].GetComponent<Animation>().Play("Walk");
        Character[8].GetComponent<Animation>().Play("Walk");
        Character[9].GetComponent<Animation>().Play("Walk");
        Character[10].GetComponent<Animation>().Play("Walk");
        Character[11].GetComponent<Animation>().Play("Walk");

        // The 2 s delay on top of the 1 s start puts the idle at 3 s, the same time Character_A
        // runs.
        Invoke("t3", 2f);
    }


    void t3()
    {
        // Idle is the final state; nothing after this is scheduled.
        Character[0].GetComponent<Animation>().Play("idle1");
        Character[1].GetComponent<Animation>().Play("idle1");
        Character[2].GetComponent<Animation>().Play("idle1");
        Character[3].GetComponent<Animation>().Play("idle1");
        Character[4].GetComponent<Animation>().Play("idle1");
        Character[5].GetComponent<Animation>().Play("idle1");
        Character[6].GetComponent<Animation>().Play("idle1");
        Character[7].GetComponent<Animation>().Play("idle1");
        Character[8].GetComponent<Animation>().Play("idle1");
        Character[9].GetComponent<Animation>().Play("idle1");
        Character[10].GetComponent<Animation>().Play("idle1");
        Character[11].GetComponent<Animation>().Play("idle1");
    }
}
