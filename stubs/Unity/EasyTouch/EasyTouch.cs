// Stand-in for EasyTouch (EasyTouch): the touch manager and its settings. There is no input device
// here, so it detects no gesture; its events fire only when a caller raises them (RaiseSimpleTap,
// RaiseDrag, RaiseUIElementTouchUp, Tap).
using System.Collections.Generic;
using UnityEngine;

public class EasyTouch : MonoBehaviour
{
    public enum SwipeDirection { None, Left, Right, Up, Down, UpLeft, UpRight, DownLeft, DownRight, Other, All }

    public enum GesturePriority { Tap, Slips }

    public enum DoubleTapDetection { BySystem, ByTime }

    public enum TwoFingerPickMethod { Finger, Average }

    public delegate void SimpleTapHandler(Gesture gesture);

    public delegate void DragHandler(Gesture gesture);

    public delegate void UIElementTouchUpHandler(Gesture gesture);

    public static event SimpleTapHandler On_SimpleTap;

    public static event DragHandler On_Drag;

    public static event UIElementTouchUpHandler On_UIElementTouchUp;

    public static EasyTouch instance;

    public bool enable = true;
    public bool enableRemote;
    public GesturePriority gesturePriority = GesturePriority.Tap;
    public float StationaryTolerance = 15f;
    public float longTapTime = 1f;
    public float swipeTolerance = 0.85f;
    public float minPinchLength;
    public float minTwistAngle;
    public DoubleTapDetection doubleTapDetection = DoubleTapDetection.BySystem;
    public float doubleTapTime = 0.3f;
    public bool enable2FingersGesture = true;
    public bool enableTwist = true;
    public bool enablePinch = true;
    public bool enable2FingersSwipe = true;
    public TwoFingerPickMethod twoFingerPickMethod = TwoFingerPickMethod.Finger;
    public List<ECamera> touchCameras = new List<ECamera>();
    public bool autoSelect = true;
    public LayerMask pickableLayers3D;
    public bool enable2D;
    public LayerMask pickableLayers2D;
    public bool autoUpdatePickedObject = true;
    public bool allowUIDetection = true;
    public bool enableUIMode = true;
    public bool autoUpdatePickedUI;
    public bool enabledNGuiMode;
    public LayerMask nGUILayers;
    public List<Camera> nGUICameras = new List<Camera>();
    public bool enableSimulation = true;
    public KeyCode twistKey = KeyCode.LeftAlt;
    public KeyCode swipeKey = KeyCode.LeftControl;
    public bool showGuiInspector;
    public bool showSelectInspector;
    public bool showGestureInspector;
    public bool showTwoFingerInspector;
    public bool showSecondFingerInspector;
    public Texture secondFingerTexture;

    private void Awake()
    {
        instance = this;
    }

    public static void RaiseSimpleTap(Gesture gesture)
    {
        if (On_SimpleTap != null)
            On_SimpleTap(gesture);
    }

    public static void RaiseDrag(Gesture gesture)
    {
        if (On_Drag != null)
            On_Drag(gesture);
    }

    public static void RaiseUIElementTouchUp(Gesture gesture)
    {
        if (On_UIElementTouchUp != null)
            On_UIElementTouchUp(gesture);
    }

    /// <summary>A finger that touches go and lifts: go is picked (as the UI element when it lies under a Canvas,
    /// with its touch-up), then the simple tap.</summary>
    public static void Tap(GameObject go)
    {
        var g = new Gesture { touchCount = 1, isOverGui = go.GetComponentInParent<Canvas>() != null };
        if (g.isOverGui) { g.pickedUIElement = go; RaiseUIElementTouchUp(g); } else g.pickedObject = go;
        RaiseSimpleTap(g);
    }

    /// <summary>
    /// These give fixed answers: no finger is over UI, nothing is picked, the touch count is zero
    /// and ResetTouch does nothing. EasyTouch instead reports the current state of the fingers on
    /// the screen.
    /// </summary>
    public static bool IsFingerOverUIElement(int fingerIndex) { return false; }
    public static GameObject GetCurrentPickedUIElement(int fingerIndex) { return null; }
    public static GameObject GetCurrentPickedObject(int fingerIndex) { return null; }
    public static int GetTouchCount() { return 0; }
    public static void ResetTouch(int fingerIndex) { }

    public static void SetEnabled(bool enable) { if (instance) instance.enable = enable; }
    public static bool GetEnabled() { return instance && instance.enable; }
    public static void SetUICompatibily(bool value) { if (instance) instance.enableUIMode = value; }
    public static bool GetUIComptability() { return instance && instance.enableUIMode; }
    public static void SetAutoUpdateUI(bool value) { if (instance) instance.autoUpdatePickedUI = value; }
    public static bool GetAutoUpdateUI() { return instance && instance.autoUpdatePickedUI; }
    public static void SetNGUICompatibility(bool value) { if (instance) instance.enabledNGuiMode = value; }
    public static bool GetNGUICompatibility() { return instance && instance.enabledNGuiMode; }
    public static void SetEnableAutoSelect(bool value) { if (instance) instance.autoSelect = value; }
    public static bool GetEnableAutoSelect() { return instance && instance.autoSelect; }
    public static void SetAutoUpdatePickedObject(bool value) { if (instance) instance.autoUpdatePickedObject = value; }
    public static bool GetAutoUpdatePickedObject() { return instance && instance.autoUpdatePickedObject; }
    public static void Set3DPickableLayer(LayerMask mask) { if (instance) instance.pickableLayers3D = mask; }
    public static LayerMask Get3DPickableLayer() { return instance ? instance.pickableLayers3D : default(LayerMask); }

    public static void AddCamera(Camera cam, bool guiCam = false)
    {
        if (instance && instance.touchCameras.Find(c => c.camera == cam) == null)
            instance.touchCameras.Add(new ECamera(cam, guiCam));
    }

    public static void RemoveCamera(Camera cam)
    {
        if (instance)
            instance.touchCameras.RemoveAll(c => c.camera == cam);
    }

    public static Camera GetCamera(int index = 0)
    {
        return instance && index < instance.touchCameras.Count ? instance.touchCameras[index].camera : null;
    }

    public static void SetEnable2DCollider(bool value) { if (instance) instance.enable2D = value; }
    public static bool GetEnable2DCollider() { return instance && instance.enable2D; }
    public static void Set2DPickableLayer(LayerMask mask) { if (instance) instance.pickableLayers2D = mask; }
    public static LayerMask Get2DPickableLayer() { return instance ? instance.pickableLayers2D : default(LayerMask); }
    public static void SetGesturePriority(GesturePriority value) { if (instance) instance.gesturePriority = value; }
    public static GesturePriority GetGesturePriority() { return instance ? instance.gesturePriority : GesturePriority.Tap; }
    public static void SetStationaryTolerance(float tolerance) { if (instance) instance.StationaryTolerance = tolerance; }
    public static float GetStationaryTolerance() { return instance ? instance.StationaryTolerance : 0f; }
    public static void SetLongTapTime(float time) { if (instance) instance.longTapTime = time; }
    public static float GetlongTapTime() { return instance ? instance.longTapTime : 0f; }
    public static void SetDoubleTapTime(float time) { if (instance) instance.doubleTapTime = time; }
    public static float GetDoubleTapTime() { return instance ? instance.doubleTapTime : 0f; }
    public static void SetSwipeTolerance(float tolerance) { if (instance) instance.swipeTolerance = tolerance; }
    public static float GetSwipeTolerance() { return instance ? instance.swipeTolerance : 0f; }
    public static void SetEnable2FingersGesture(bool enable) { if (instance) instance.enable2FingersGesture = enable; }
    public static bool GetEnable2FingersGesture() { return instance && instance.enable2FingersGesture; }
    public static void SetTwoFingerPickMethod(TwoFingerPickMethod pickMethod) { if (instance) instance.twoFingerPickMethod = pickMethod; }
    public static TwoFingerPickMethod GetTwoFingerPickMethod() { return instance ? instance.twoFingerPickMethod : TwoFingerPickMethod.Finger; }
    public static void SetEnablePinch(bool enable) { if (instance) instance.enablePinch = enable; }
    public static bool GetEnablePinch() { return instance && instance.enablePinch; }
    public static void SetMinPinchLength(float length) { if (instance) instance.minPinchLength = length; }
    public static float GetMinPinchLength() { return instance ? instance.minPinchLength : 0f; }
    public static void SetEnableTwist(bool enable) { if (instance) instance.enableTwist = enable; }
    public static bool GetEnableTwist() { return instance && instance.enableTwist; }
    public static void SetMinTwistAngle(float angle) { if (instance) instance.minTwistAngle = angle; }
    public static float GetMinTwistAngle() { return instance ? instance.minTwistAngle : 0f; }
    public static bool GetSecondeFingerSimulation() { return instance && instance.enableSimulation; }
    public static void SetSecondFingerSimulation(bool value) { if (instance) instance.enableSimulation = value; }
}
