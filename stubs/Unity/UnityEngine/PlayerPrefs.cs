// Stand-in for Unity's engine (UnityEngine.PlayerPrefs): saved player preferences.
namespace UnityEngine
{
    public static class PlayerPrefs
    {
    }
}
