/*
 * Clicking flips the modal background and the canvas layer; opening and closing both use the same
 * toggle.
 */
using UnityEngine;

public class PaletteDialog : MonoBehaviour
{
    public GameObject modalBackground;
    public GameObject canvas;

    void OnMouseDown()                                  
    {
        OpenPalette();
    }

    void OpenPalette()                                  
    {
        ToggleModalBackground();
    }

    void ClosePalette()                                 
    {
        ToggleModalBackground();
    }

    public void ToggleModalBackground()                 
    {
        // Moves the canvas between layer 0 and layer 2; any layer other than 0 becomes 0.
        canvas.layer = (canvas.layer == 0 ? 2 : 0);
        modalBackground.SetActive(!modalBackground.activeSelf);
    }
}
