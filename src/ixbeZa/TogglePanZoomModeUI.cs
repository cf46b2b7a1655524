/*
 * Copies a UI Toggle's state into MobilePaint's pan-and-zoom mode whenever the toggle changes.
 */
using UnityEngine;
using UnityEngine.UI;

namespace ixbeZa
{
    public class TogglePanZoomModeUI : MonoBehaviour
    {
        private MobilePaint mobilePaint;

        private void Start()
        {
            // PaintManager.mobilePaint must be set before Start runs; a null is only logged.
            mobilePaint = PaintManager.mobilePaint;
            if (mobilePaint == null)
            {
                Debug.LogError("No MobilePaint assigned at " + transform.name, gameObject);
            }

            // UI onValueChanged event
            GetComponent<Toggle>().onValueChanged.AddListener((bool a) =>
            {
                ToggleZoomPan();
            });


        }

        public void ToggleZoomPan()
        {
           
            // Unlike the brush and fill toggles, both states are passed on, so switching off sends
            // false.
            mobilePaint.SetPanZoomMode(GetComponent<Toggle>().isOn);

        }

    }
}
