// Stand-in for Unity's engine (UnityEngine.BlendWeights): how many bones move a vertex.
namespace UnityEngine
{
    public enum BlendWeights
    {
        OneBone = 1,
        TwoBones = 2,
        FourBones = 4,
    }
}
