// Stand-in for Unity's engine (UnityEngine.SceneManagement.SceneManager): a scene is a description (Description).
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Loads the scene description Resources/&lt;sceneName&gt;.unity at once when there is one, else nothing:
        /// Single first destroys the scene's root objects (but those given to DontDestroyOnLoad), Additive keeps them;
        /// then the new roots wake, but those described inactive.</summary>
        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            if (Description.FindFile(sceneName, ".unity") == null) return;
            if (mode == LoadSceneMode.Single) PlayerLoop.UnloadScene();
            var inactive = new List<GameObject>();
            foreach (GameObject go in Description.LoadScene(sceneName, inactive).Except(inactive)) go.SetActive(true);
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
