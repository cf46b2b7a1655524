using UnityEngine;

/// <summary>
/// Drag script of a car-assembly frame part (tag "Frame_Parts"). The part follows the pointer while
/// it is held. Released short of its spot, it goes back to where the drag started. The PointCheck
/// target that the part reaches hides the part and disables this script.
/// </summary>
public class FrameDragTransform : MonoBehaviour {
	private float distance;
	bool dragging;
	bool checkPos;
	Vector3 startPos;
	public Transform mainCam;
	public Camera mainObject;

	public void OnMouseDown()
	{
		startPos = transform.position;
		distance = Vector3.Distance(transform.position, mainCam.position);
		dragging = true;
		ClickSound.ObjectSound_Out = true;
	}

	public void OnMouseUp()
	{
		checkPos = true;
		dragging = false;
	}

	void Update () {
		if (dragging)
		{
			Ray mouseRay = mainObject.ScreenPointToRay(Input.mousePosition);
			Vector3 rayPoint = mouseRay.GetPoint(distance);
			transform.position = new Vector3(rayPoint.x, rayPoint.y, 0);
		}
		else if (checkPos)
		{
			ClickSound.ObjectSound = true;
			transform.position = startPos;
			checkPos = false;
		}
	}
}
