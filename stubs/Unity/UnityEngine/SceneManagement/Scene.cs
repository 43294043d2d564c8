// Stand-in for Unity's engine (UnityEngine.SceneManagement.Scene): the one scene of the player loop.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public GameObject[] GetRootGameObjects()
        {
            return PlayerLoop.RootGameObjects();
        }
    }
}
