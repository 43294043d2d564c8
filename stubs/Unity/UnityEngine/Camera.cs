// Stand-in for Unity's engine (UnityEngine.Camera): renders nothing.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        /// <summary>The first enabled camera on an active object tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                foreach (var root in PlayerLoop.RootGameObjects())
                    foreach (var cam in root.GetComponentsInChildren<Camera>())
                        if (cam.isActiveAndEnabled && cam.CompareTag("MainCamera")) return cam;
                return null;
            }
        }
    }
}
