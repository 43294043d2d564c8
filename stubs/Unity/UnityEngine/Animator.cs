// Stand-in for Unity's engine (UnityEngine.Animator): animates nothing.
namespace UnityEngine
{
    public class Animator : Behaviour
    {
        public void Play(string stateName)
        {
        }

        public AnimatorCullingMode cullingMode { get; set; }

        public void CrossFade(string stateName, float transitionDuration)
        {
        }

        public void CrossFade(string stateName, float transitionDuration, int layer, float normalizedTime)
        {
        }
    }
}
