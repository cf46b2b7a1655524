/*
 * Drives twelve characters through a timed greeting: wave at 1 s, walk at 2.2 s and idle at 4.2 s
 * after Start. Each step schedules the next with Invoke. A separate timer disables the Animator on
 * Ch_Anim at 4 s, just before the idle. Character must hold at least twelve objects, each with an
 * Animation component that has wave, Walk and idle1 clips.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class Character_Anim : MonoBehaviour
{

    public static bool Check_Skip = false;


    public GameObject[] Character;

    public GameObject Ch_Anim;
    // Use this for initialization

    void Start()
    {
        // Static, so its value is shared with every other instance and with any script that reads
        // Character_Anim.Check_Skip.
        Check_Skip = true;
        Invoke("t1", 1f);

        // Runs at 4 s, independent of the t1–t3 chain, so the Animator is already off during the
        // last 0.2 s of walking.
        Invoke("Character_A", 4f);

    }

    void Character_A()
    {
        // Turning the Animator off leaves Ch_Anim in the pose it had at 4 s.
        Ch_Anim.GetComponent<Animator>().enabled = false;
    }



    void t1()
    {
        // Playing each clip by name replaces whatever clip that character's Animation was playing
        // before.
        Character[0].GetComponent<Animation>().Play("wave");
        Character[1].GetComponent<Animation>().Play("wave");
        Character[2].GetComponent<Animation>().Play("wave");
        Character[3].GetComponent<Animation>().Play("wave");
        Character[4].GetComponent<Animation>().Play("wave");
        Character[5].GetComponent<Animation>().Play("wave");
        Character[6].GetComponent<Animation>().Play("wave");
        Character[7].GetComponent<Animation>().Play("wave");
        Character[8].GetComponent<Animation>().Play("wave");
        Character[9].GetComponent<Animation>().Play("wave");
        Character[10].GetComponent<Animation>().Play("wave");
        Character[11].GetComponent<Animation>().Play("wave");

        // The wave lasts 1.2 s before t2 starts the walk.
        Invoke("t2", 1.2f);
    }



    void t2()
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

        // The walk lasts 2 s, ending at 4.2 s after Start.
        Invoke("t3", 2f);
    }


    void t3()
    {
        // Idle is the final state; no further step is scheduled.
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
