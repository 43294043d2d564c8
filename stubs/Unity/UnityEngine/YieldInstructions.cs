// Stand-in for Unity's engine (UnityEngine.YieldInstruction, Coroutine, WaitForSeconds, WaitForEndOfFrame,
// CustomYieldInstruction): what a coroutine may yield; PlayerLoop resumes it.
using System.Collections;

namespace UnityEngine
{
    public class YieldInstruction
    {
        /// <summary>The loop resumes a coroutine that yielded this once it turns false (checked every frame).</summary>
        internal virtual bool KeepWaiting { get { return false; } }
    }

    /// <summary>A running coroutine; yielding it waits until it has finished.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal readonly System.Collections.Generic.Stack<IEnumerator> stack = new System.Collections.Generic.Stack<IEnumerator>();
        internal object waitingFor;
        internal int yieldFrame;
        internal float waitUntil;
        internal bool finished;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
            stack.Push(routine);
        }

        internal override bool KeepWaiting { get { return !finished; } }
    }

    /// <summary>Waits the given seconds of game time (scaled by Time.timeScale).</summary>
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>Resumes after LateUpdate, at the end of the frame.</summary>
    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    /// <summary>Keeps the coroutine waiting while keepWaiting is true; as in Unity it is itself an enumerator.</summary>
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }

        public object Current { get { return null; } }

        public bool MoveNext()
        {
            return keepWaiting;
        }

        public virtual void Reset()
        {
        }
    }
}
