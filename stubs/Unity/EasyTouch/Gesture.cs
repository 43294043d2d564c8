// Stand-in for EasyTouch (Gesture): a gesture as the touch events hand it on; there is no screen, so
// screen and world positions are the same plain values.
using UnityEngine;

public class Gesture : BaseFinger
{
    public EasyTouch.SwipeDirection swipe;
    public float swipeLength;
    public Vector2 swipeVector;
    public float deltaPinch;
    public float twistAngle;
    public float twoFingerDistance;

    public Vector3 GetTouchToWorldPoint(Vector3 position3d)
    {
        return new Vector3(position.x, position.y, position3d.z);
    }

    public Vector3 GetTouchToWorldPoint(float z)
    {
        return new Vector3(position.x, position.y, z);
    }

    public float GetSwipeOrDragAngle()
    {
        return Mathf.Atan2(swipeVector.y, swipeVector.x) * Mathf.Rad2Deg;
    }

    public Vector2 NormalizedPosition()
    {
        return position;
    }

    public bool IsOverUIElement()
    {
        return isOverGui;
    }

    public bool IsOverRectTransform(RectTransform tr, Camera camera = null)
    {
        return false;
    }

    public GameObject GetCurrentFirstPickedUIElement()
    {
        return pickedUIElement;
    }

    public GameObject GetCurrentPickedObject()
    {
        return pickedObject;
    }
}
