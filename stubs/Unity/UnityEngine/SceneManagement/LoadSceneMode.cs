// Stand-in for Unity's engine (UnityEngine.SceneManagement.LoadSceneMode).
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single = 0,
        Additive = 1
    }
}
