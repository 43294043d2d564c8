// Stand-in for Unity's engine (UnityEngine.AudioClip): sound data; plays nothing.
namespace UnityEngine
{
    public class AudioClip : Object
    {
    }
}
