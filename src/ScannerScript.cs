/*
 * Lets the player drag this object with the mouse. OnMouseDown records the object's distance from
 * the camera. Each frame, Update moves the object to the point that far along the ray under the
 * pointer, with z forced to 0. OnMouseUp stops the drag and raises checkPos. Both flags are
 * static, so every instance shares them.
 */
using System;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using UnityEngine.Purchasing;
using Random = UnityEngine.Random;


using UnityEngine.Advertisements;

public class ScannerScript : MonoBehaviour
{
    public static bool dragging = false;
    private float distance;
    public static bool checkPos;

    public Transform mainCam;
    public Camera mainObject;
    // Start is called before the first frame update
    void Start()
    {
        dragging = false;
        Invoke("t1", 1f);
    }

    void t1()
    {
    }

    void OnMouseEnter()
    {
    }


    void OnMouseExit()
    {
    }

    public void OnMouseDown()
    {
        distance = Vector3.Distance(transform.position, mainCam.transform.position);
        dragging = true;
    }

    public void OnMouseUp()
    {
        checkPos = true;
        dragging = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (dragging)
        {
            Ray ray = mainObject.ScreenPointToRay(Input.mousePosition);
            Vector3 rayPoint = ray.GetPoint(distance);
            transform.position = new Vector3(rayPoint.x, rayPoint.y, 0);
        }
    }
}
