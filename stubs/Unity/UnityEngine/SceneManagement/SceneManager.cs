// Stand-in for Unity's engine (UnityEngine.SceneManagement.SceneManager): no scene files exist, so it loads none.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
        }
    }
}
