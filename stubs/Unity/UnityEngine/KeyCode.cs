// Stand-in for Unity's engine (UnityEngine.KeyCode): the keys the code names (no keyboard here).
namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        LeftControl = 306,
        LeftAlt = 308,
        M = 109,
    }
}
