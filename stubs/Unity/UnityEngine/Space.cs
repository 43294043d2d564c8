// Stand-in for Unity's engine (UnityEngine.Space): the coordinate space of a move or turn.
namespace UnityEngine
{
    public enum Space
    {
        World = 0,
        Self = 1,
    }
}
