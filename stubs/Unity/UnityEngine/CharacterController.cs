// Stand-in for Unity's engine (UnityEngine.CharacterController): a character moved by code; collides with nothing.
namespace UnityEngine
{
    public sealed class CharacterController : Collider
    {
    }
}
