// Replaces the painting add-on's manager (ixbeZa.PaintManager), which can't be had here. Written
// from its callers in src/ixbeZa: on the canvas's object, it makes that canvas the static
// `mobilePaint` the UI scripts read when it wakes.
using UnityEngine;

namespace ixbeZa
{
	public class PaintManager : MonoBehaviour
	{
		public static MobilePaint mobilePaint;

		void Awake()
		{
			mobilePaint = GetComponent<MobilePaint>();
		}
	}
}
