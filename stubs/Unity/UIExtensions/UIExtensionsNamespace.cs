// Stand-in for Unity UI Extensions (UnityEngine.UI.Extensions): the game names the namespace in using lines only.
namespace UnityEngine.UI.Extensions
{
    /// <summary>Holds the namespace; the game uses no type of the plug-in.</summary>
    public static class UIExtensionsNamespace
    {
    }
}
