// Stand-in for Unity's engine (UnityEngine.WWW): a web request; fetches nothing.
namespace UnityEngine
{
    public sealed class WWW : CustomYieldInstruction
    {
        public override bool keepWaiting
        {
            get { return false; }
        }
    }
}
