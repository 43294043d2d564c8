// Stand-in for Unity's engine (UnityEngine.SceneManagement.SceneManager): no scene is loaded from a
// file, so there is one scene, holding every object the player made.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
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
