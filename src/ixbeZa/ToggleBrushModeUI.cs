/*
 * Connects a UI Toggle to MobilePaint so that switching it on selects brush drawing mode, with a
 * click sound.
 */
using UnityEngine;
using UnityEngine.UI;

namespace ixbeZa
{
    public class ToggleBrushModeUI : MonoBehaviour
    {
        private MobilePaint mobilePaint;
        [Header("SoundEffect")]
        public AudioClip Click;

        private void Start()
        {
            // Read once in Start, so PaintManager.mobilePaint must be set before this runs; a null
            // is only logged.
            mobilePaint = PaintManager.mobilePaint;
            if (mobilePaint == null)
            {
                Debug.LogError("No MobilePaint assigned at " + transform.name, gameObject);
            }

            // UI onValueChanged event
            GetComponent<Toggle>().onValueChanged.AddListener((bool a) =>
            {
                SetMode();
            });
        }

        public void SetMode()
        {
            // The click plays on every value change, on or off, unless the saved B setting equals
            // 1.
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(Click, transform.position);
            }
            // Only switching on changes the mode; switching off does nothing to MobilePaint here.
            if (GetComponent<Toggle>().isOn)
            {
                mobilePaint.SetDrawModeBrush();
            }
        }

    }
}
