// Replaces the painting add-on's canvas component (ixbeZa.MobilePaint), which can't be had here.
// Written from its callers in src/ixbeZa and GetStartColor: only the paint colour, clearing the
// canvas, the brush/fill draw mode and the pan/zoom switch. Nothing is drawn on screen; the canvas
// is a plain pixel buffer.
using UnityEngine;

namespace ixbeZa
{
	public class MobilePaint : MonoBehaviour
	{
		public enum DrawMode { Brush, Fill }

		public Color paintColor = new Color(0, 0, 0);
		public Color[] pixels = new Color[64 * 64];
		public DrawMode drawMode;
		public bool panZoomMode;

		void Awake()
		{
			ClearImage();
		}

		public void ClearImage()
		{
			for (int i = 0; i < pixels.Length; i++) pixels[i] = new Color(1, 1, 1);
		}

		public void SetDrawModeBrush()
		{
			drawMode = DrawMode.Brush;
		}

		public void SetDrawModeFill()
		{
			drawMode = DrawMode.Fill;
		}

		public void SetPanZoomMode(bool state)
		{
			panZoomMode = state;
		}
	}
}
