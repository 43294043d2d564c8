// Stand-in for EasyTouch Controls (ETCJoystick): the joystick's area and thumb; no touch moves it.
using UnityEngine;

public class ETCJoystick : MonoBehaviour
{
    public enum JoystickArea
    {
        UserDefined,
        FullScreen,
        Left,
        Right,
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
    }

    public JoystickArea joystickArea;
    public RectTransform thumb;
}
