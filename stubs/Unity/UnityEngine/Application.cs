// Stand-in for Unity's engine (UnityEngine.Application).
namespace UnityEngine
{
    public static class Application
    {
        /// <summary>The data folder the player is given.</summary>
        public static string dataPath { get; set; } = System.IO.Directory.GetCurrentDirectory();
    }
}
