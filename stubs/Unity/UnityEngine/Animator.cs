// Stand-in for Unity's engine (UnityEngine.Animator): animates nothing.
namespace UnityEngine
{
    public class Animator : Behaviour
    {
        public void Play(string stateName)
        {
            _state = stateName;
        }

        // The state last asked for (Play or CrossFade) counts as the one playing; its clips come from the controller.
        private string _state;
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }

        public void CrossFade(string stateName, float transitionDuration, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
            _state = stateName;
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo(_state);
        }

        public AnimatorCullingMode cullingMode { get; set; }
    }
}
