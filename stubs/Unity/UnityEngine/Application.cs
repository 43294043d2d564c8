// Stand-in for Unity's engine (UnityEngine.Application).
namespace UnityEngine
{
    public static class Application
    {
        /// <summary>The data folder the player is given.</summary>
        public static string dataPath { get; set; } = System.IO.Directory.GetCurrentDirectory();

        public static bool isPlaying { get { return true; } }

        /// <summary>Frames per second PlayerLoop.Run keeps to; zero or less runs as fast as it can.</summary>
        public static int targetFrameRate { get; set; } = 30;

        /// <summary>Ends PlayerLoop.Run after the current frame.</summary>
        public static void Quit()
        {
            Quit(0);
        }

        public static void Quit(int exitCode)
        {
            PlayerLoop.quitRequested = true;
            PlayerLoop.exitCode = exitCode;
        }

        /// <summary>No browser here: the address is logged.</summary>
        public static void OpenURL(string url)
        {
            Debug.Log("OpenURL: " + url);
        }
    }
}
