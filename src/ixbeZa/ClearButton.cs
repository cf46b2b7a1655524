/*
 * Clicking this object clears the painting on the shared MobilePaint reached through PaintManager.
 */
using UnityEngine;

namespace ixbeZa
{
    public class ClearButton : MonoBehaviour
    {
        private MobilePaint mobilePaint;

        void OnMouseDown()
        {
            mobilePaint = PaintManager.mobilePaint;
            mobilePaint.ClearImage();
        }
    }
}
