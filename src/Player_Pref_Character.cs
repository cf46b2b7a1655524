/*
 * Shows the saved character, one of twelve objects in Character_Mechanics, chosen through
 * PlayerPrefs keys Character_Mechanics1 to Character_Mechanics12. Start arms the private Check
 * flag. While it is set, each Update tests all twelve keys, and for every key holding 1 it
 * activates the matching element and deactivates the other eleven. Update also queues T1 every
 * frame; the first T1, two seconds after the first frame, clears Check, and after that this
 * component never reads the keys again.
 */
using UnityEngine;

public class Player_Pref_Character : MonoBehaviour {
    /// <summary>
    /// Needs at least twelve elements, because every block touches all twelve indices, so a shorter
    /// array throws as soon as any key is 1. Key Character_MechanicsN maps to index N-1.
    /// </summary>
    public GameObject[] Character_Mechanics;
    /// <summary>
    /// Private and set true only in Start, so the selection runs for about two seconds after the
    /// component starts and never afterwards.
    /// </summary>
    bool Check;
    // Use this for initialization
    void Start () {
        // Start runs once per component, so disabling and re-enabling the object does not repeat
        // the check.
        Check = true;
	}
	
	// Update is called once per frame
	void Update () {
        // The selection is reapplied every frame during the two-second window, so a key changed
        // within that time takes effect on the next frame.
        if (Check)
        {
            // These are separate if statements, not an else-if chain, so all twelve keys are read
            // each frame and the highest-numbered key holding 1 decides. Example: with keys 3 and
            // 7 both 1, block 3 shows index 2, then block 7 hides index 2 and shows index 6, so
            // index 6 stays visible.
            if (PlayerPrefs.GetInt("Character_Mechanics1") == 1)
            {
                // Key 1 maps to index 0; this element is shown and the other eleven are hidden.
                Character_Mechanics[0].SetActive(true);
                Character_Mechanics[1].SetActive(false);
                Character_Mechanics[2].SetActive(false);
                Character_Mechanics[3].SetActive(false);
                Character_Mechanics[4].SetActive(false);
                Character_Mechanics[5].SetActive(false);
                Character_Mechanics[6].SetActive(false);
                Character_Mechanics[7].SetActive(false);
                Character_Mechanics[8].SetActive(false);
                Character_Mechanics[9].SetActive(false);
                Character_Mechanics[10].SetActive(false);
                Character_Mechanics[11].SetActive(false);
            }

            // Overrides block 1 when both keys are 1, leaving index 1 shown.
            if (PlayerPrefs.GetInt("Character_Mechanics2") == 1)
            {
                Character_Mechanics[0].SetActive(false);
                Character_Mechanics[1].SetActive(true);
                Character_Mechanics[2].SetActive(false);
                Character_Mechanics[3].SetActive(false);
                Character_Mechanics[4].SetActive(false);
                Character_Mechanics[5].SetActive(false);
                Character_Mechanics[6].SetActive(false);
                Character_Mechanics[7].SetActive(false);
                Character_Mechanics[8].SetActive(false);
                Character_Mechanics[9].SetActive(false);
                Character_Mechanics[10].SetActive(false);
                Character_Mechanics[11].SetActive(false);
            }

            // Key 3 selects index 2 and replaces whatever the earlier blocks chose.
            if (PlayerPrefs.GetInt("Character_Mechanics3") == 1)
            {
                Character_Mechanics[0].SetActive(false);
                Character_Mechanics[1].SetActive(false);
                Character_Mechanics[2].SetActive(true);
                Character_Mechanics[3].SetActive(false);
                Character_Mechanics[4].SetActive(false);
                Character_Mechanics[5].SetActive(false);
                Character_Mechanics[6].SetActive(false);
                Character_Mechanics[7].SetActive(false);
                Character_Mechanics[8].SetActive(false);
                Character_Mechanics[9].SetActive(false);
                Character_Mechanics[10].SetActive(false);
                Character_Mechanics[11].SetActive(false);
            }

            // Only a stored value of exactly 1 counts. A key holding 2 or any other number is
            // treated as not selected.
            if (PlayerPrefs.GetInt("Character_Mechanics4") == 1)
            {
                Character_Mechanics[0].SetActive(false);
                Character_Mechanics[1].SetActive(false);
                Character_Mechanics[2].SetActive(false);
                Character_Mechanics[3].SetActive(true);
                Character_Mechanics[4].SetActive(false);
                Character_Mechanics[5].SetActive(false);
                Character_Mechanics[6].SetActive(false);
                Character_Mechanics[7].SetActive(false);
                Character_Mechanics[8].SetActive(false);
                Character_Mechanics[9].SetActive(false);
                Character_Mechanics[10].SetActive(false);
                Character_Mechanics[11].SetActive(false);
            }

            // Key 5 selects index 4. An unsaved key reads as 0 and leaves the current states
            // untouched.
            if (PlayerPrefs.GetInt("Character_Mechanics5") == 1)
            {
                Character_Mechanics[0].SetActive(false);
                Character_Mechanics[1].SetActive(false);
                Character_Mechanics[2].SetActive(false);
                Character_Mechanics[3].SetActive(false);
                Character_Mechanics[4].SetActive(true);
                Character_Mechanics[5].SetActive(false);
                Character_Mechanics[6].SetActive(false);
                Character_Mechanics[7].SetActive(false);
                Character_Mechanics[8].SetActive(false);
                Character_Mechanics[9].SetActive(false);
                Character_Mechanics[10].SetActive(false);
                Character_Mechanics[11].SetActive(false);
            }

            // Key 6 selects index 5, hiding indices 0 to 4 and 6 to 11.
            if (PlayerPrefs.GetInt("Character_Mechanics6") == 1)
            {
                Character_Mechanics[0].SetActive(false);
                Character_Mechanics[1].SetActive(false);
                Character_Mechanics[2].SetActive(false);
                Character_Mechanics[3].SetActive(false);
                Character_Mechanics[4].SetActive(false);
                Character_Mechanics[5].SetActive(true);
                Character_Mechanics[6].SetActive(false);
                Character_Mechanics[7].SetActive(false);
                Character_Mechanics[8].SetActive(false);
                Character_Mechanics[9].SetActive(false);
                Character_Mechanics[10].SetActive(false);
                Character_Mechanics[11].SetActive(false);
            }

            // Key 7 selects index 6. As in the worked example above, it overrides keys 1 to 6 but
            // is itself overridden by keys 8 to 12.
            if (PlayerPrefs.GetInt("Character_Mechanics7") == 1)
            {
                Character_Mechanics[0].SetActive(false);
                Character_Mechanics[1].SetActive(false);
                Character_Mechanics[2].SetActive(false);
                Character_Mechanics[3].SetActive(false);
                Character_Mechanics[4].SetActive(false);
                Character_Mechanics[5].SetActive(false);
                Character_Mechanics[6].SetActive(true);
                Character_Mechanics[7].SetActive(false);
                Character_Mechanics[8].SetActive(false);
                Character_Mechanics[9].SetActive(false);
                Character_Mechanics[10].SetActive(false);
                Character_Mechanics[11].SetActive(false);
            }

            // Key 8 selects index 7; only keys 9 to 12 can still replace it this frame.
            if (PlayerPrefs.GetInt("Character_Mechanics8") == 1)
            {
                Character_Mechanics[0].SetActive(false);
                Character_Mechanics[1].SetActive(false);
                Character_Mechanics[2].SetActive(false);
                Character_Mechanics[3].SetActive(false);
                Character_Mechanics[4].SetActive(false);
                Character_Mechanics[5].SetActive(false);
                Character_Mechanics[6].SetActive(false);
                Character_Mechanics[7].SetActive(true);
                Character_Mechanics[8].SetActive(false);
                Character_Mechanics[9].SetActive(false);
                Character_Mechanics[10].SetActive(false);
                Character_Mechanics[11].SetActive(false);
            }

            // Key 9 selects index 8.
            if (PlayerPrefs.GetInt("Character_Mechanics9") == 1)
            {
                Character_Mechanics[0].SetActive(false);
                Character_Mechanics[1].SetActive(false);
                Character_Mechanics[2].SetActive(false);
                Character_Mechanics[3].SetActive(false);
                Character_Mechanics[4].SetActive(false);
                Character_Mechanics[5].SetActive(false);
                Character_Mechanics[6].SetActive(false);
                Character_Mechanics[7].SetActive(false);
                Character_Mechanics[8].SetActive(true);
                Character_Mechanics[9].SetActive(false);
                Character_Mechanics[10].SetActive(false);
                Character_Mechanics[11].SetActive(false);
            }

            // Key 10 selects index 9; only keys 11 and 12 can override it.
            if (PlayerPrefs.GetInt("Character_Mechanics10") == 1)
            {
                Character_Mechanics[0].SetActive(false);
                Character_Mechanics[1].SetActive(false);
                Character_Mechanics[2].SetActive(false);
                Character_Mechanics[3].SetActive(false);
                Character_Mechanics[4].SetActive(false);
                Character_Mechanics[5].SetActive(false);
                Character_Mechanics[6].SetActive(false);
                Character_Mechanics[7].SetActive(false);
                Character_Mechanics[8].SetActive(false);
                Character_Mechanics[9].SetActive(true);
                Character_Mechanics[10].SetActive(false);
                Character_Mechanics[11].SetActive(false);
            }

            // Key 11 selects index 10; only key 12 can override it.
            if (PlayerPrefs.GetInt("Character_Mechanics11") == 1)
            {
                Character_Mechanics[0].SetActive(false);
                Character_Mechanics[1].SetActive(false);
                Character_Mechanics[2].SetActive(false);
                Character_Mechanics[3].SetActive(false);
                Character_Mechanics[4].SetActive(false);
                Character_Mechanics[5].SetActive(false);
                Character_Mechanics[6].SetActive(false);
                Character_Mechanics[7].SetActive(false);
                Character_Mechanics[8].SetActive(false);
                Character_Mechanics[9].SetActive(false);
                Character_Mechanics[10].SetActive(true);
                Character_Mechanics[11].SetActive(false);
            }

            // Checked last, so when key 12 holds 1, index 11 always ends up shown whatever the
            // other keys hold.
            if (PlayerPrefs.GetInt("Character_Mechanics12") == 1)
            {
                Character_Mechanics[0].SetActive(false);
                Character_Mechanics[1].SetActive(false);
                Character_Mechanics[2].SetActive(false);
                Character_Mechanics[3].SetActive(false);
                Character_Mechanics[4].SetActive(false);
                Character_Mechanics[5].SetActive(false);
                Character_Mechanics[6].SetActive(false);
                Character_Mechanics[7].SetActive(false);
                Character_Mechanics[8].SetActive(false);
                Character_Mechanics[9].SetActive(false);
                Character_Mechanics[10].SetActive(false);
                Character_Mechanics[11].SetActive(true);
            }
        }


        // Outside the if, so it is queued every frame for the component's whole life, not just
        // while Check is set. Every call after the first only sets an already false flag.
        Invoke("T1", 2f);
    }

    void T1()
    {
        // Ends the selection window. If no key held 1 during it, the objects keep whatever active
        // states they had in the scene.
        Check = false;
    }

}
