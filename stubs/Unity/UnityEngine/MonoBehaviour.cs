// Stand-in for Unity's engine (UnityEngine.MonoBehaviour): scripts driven by the player loop (PlayerLoop).
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        /// <summary>Start has been sent.</summary>
        internal bool started;

        /// <summary>Runs the routine at once up to its first yield; the loop resumes it later.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return PlayerLoop.StartCoroutine(this, routine);
        }

        /// <summary>Stops the coroutine started with this very enumerator (a fresh call of the method is another one).</summary>
        public void StopCoroutine(IEnumerator routine)
        {
            PlayerLoop.StopCoroutine(this, routine);
        }

        public void StopCoroutine(Coroutine routine)
        {
            PlayerLoop.StopCoroutine(this, routine);
        }

        public void StopAllCoroutines()
        {
            PlayerLoop.StopAllCoroutines(this);
        }

        /// <summary>Calls the method of that name time seconds (game time) later.</summary>
        public void Invoke(string methodName, float time)
        {
            PlayerLoop.Invoke(this, methodName, time, -1f);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            PlayerLoop.Invoke(this, methodName, time, repeatRate);
        }

        public void CancelInvoke()
        {
            PlayerLoop.CancelInvoke(this, null);
        }

        public void CancelInvoke(string methodName)
        {
            PlayerLoop.CancelInvoke(this, methodName);
        }

        public bool IsInvoking(string methodName)
        {
            return PlayerLoop.IsInvoking(this, methodName);
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }
    }
}
