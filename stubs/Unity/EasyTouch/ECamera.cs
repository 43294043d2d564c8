// Stand-in for EasyTouch (ECamera): a camera EasyTouch picks through, and whether it is a GUI camera.
using UnityEngine;

public class ECamera
{
    public Camera camera;
    public bool guiCamera;

    public ECamera(Camera cam, bool gui)
    {
        camera = cam;
        guiCamera = gui;
    }
}
