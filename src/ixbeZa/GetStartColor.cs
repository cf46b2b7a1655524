/*
 * At start, tints this GUI texture with the canvas MobilePaint's current paint color.
 */
using UnityEngine;

namespace ixbeZa
{
    public class GetStartColor : MonoBehaviour
    {
        public GameObject canvas;

        void Start()
        {
            GetComponent<GUITexture>().color = canvas.GetComponent<MobilePaint>().paintColor;
        }
    }
}
