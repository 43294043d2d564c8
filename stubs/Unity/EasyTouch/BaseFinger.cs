// Stand-in for EasyTouch (BaseFinger): the state of one finger.
using UnityEngine;

public class BaseFinger
{
    public int fingerIndex;
    public int touchCount;
    public Vector2 startPosition;
    public Vector2 position;
    public Vector2 deltaPosition;
    public float actionTime;
    public float deltaTime;
    public Camera pickedCamera;
    public GameObject pickedObject;
    public bool isGuiCamera;
    public bool isOverGui;
    public GameObject pickedUIElement;

    public Gesture GetGesture()
    {
        var g = new Gesture();
        g.fingerIndex = fingerIndex;
        g.touchCount = touchCount;
        g.startPosition = startPosition;
        g.position = position;
        g.deltaPosition = deltaPosition;
        g.actionTime = actionTime;
        g.deltaTime = deltaTime;
        g.pickedCamera = pickedCamera;
        g.pickedObject = pickedObject;
        g.isGuiCamera = isGuiCamera;
        g.isOverGui = isOverGui;
        g.pickedUIElement = pickedUIElement;
        return g;
    }
}
