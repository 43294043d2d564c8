// Stand-in for Unity's engine (UnityEngine.AnimatorStateInfo): the state an Animator is in.
namespace UnityEngine
{
    public struct AnimatorStateInfo
    {
        private readonly string _name;

        public AnimatorStateInfo(string name)
        {
            _name = name;
        }

        public bool IsName(string name)
        {
            return _name != null && _name == name;
        }
    }
}
