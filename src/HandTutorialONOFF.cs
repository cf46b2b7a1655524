using UnityEngine;

/// <summary>
/// Drag script of the first (tutorial) frame parts. Like FrameDragTransform, and the tutorial Hand
/// is hidden while the part is held and shown again once it is released short of its spot. Placed,
/// the part is hidden and this script disabled, so the Hand stays off.
/// </summary>
public class HandTutorialONOFF : MonoBehaviour {
	public GameObject Hand;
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
			Hand.SetActive(false);
			Ray mouseRay = mainObject.ScreenPointToRay(Input.mousePosition);
			Vector3 rayPoint = mouseRay.GetPoint(distance);
			transform.position = new Vector3(rayPoint.x, rayPoint.y, 0);
		}
		else if (checkPos)
		{
			Hand.SetActive(true);
			ClickSound.ObjectSound = true;
			transform.position = startPos;
			checkPos = false;
		}
	}
}
