// Stand-in for Unity's engine (UnityEngine.SceneManagement.SceneManager): no scene files exist, so it loads none.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
        }

        /// <summary>One scene: the one holding every object the player made.</summary>
        public static int sceneCount
        {
            get { return 1; }
        }

        public static Scene GetSceneAt(int index)
        {
            return new Scene();
        }
    }
}
