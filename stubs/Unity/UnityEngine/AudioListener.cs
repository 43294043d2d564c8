// Stand-in for Unity's engine (UnityEngine.AudioListener): the ear of the scene; hears nothing.
namespace UnityEngine
{
    public class AudioListener : Behaviour
    {
    }
}
