/*
 * On click, hides its own GUI texture, then 0.4 seconds later toggles the palette's modal
 * background and shows the texture again.
 */
using UnityEngine;

public class CloseColorDialog : MonoBehaviour
{
    public GameObject paletteButton;

    void OnMouseDown()
    {
        Invoke("DelayedToggle", 0.4f);
        GetComponent<GUITexture>().enabled = false;
    }

    void DelayedToggle()
    {
        paletteButton.GetComponent<PaletteDialog>().ToggleModalBackground();
        GetComponent<GUITexture>().enabled = true;
    }

}
