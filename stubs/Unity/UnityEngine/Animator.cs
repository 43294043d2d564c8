// Stand-in for Unity's engine (UnityEngine.Animator): animates nothing.
namespace UnityEngine
{
    public class Animator : Behaviour
    {
        public void Play(string stateName)
        {
        }
    }
}
