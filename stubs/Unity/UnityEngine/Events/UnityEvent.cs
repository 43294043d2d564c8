// Stand-in for Unity's events (UnityEngine.Events.UnityEvent): invokes its listeners for real.
namespace UnityEngine.Events
{
    /// <summary>
    /// Unlike Unity's, it does not derive from UnityEventBase and holds no serialized, persistent
    /// listeners.
    /// </summary>
    public class UnityEvent
    {
        private UnityAction _calls;

        public void AddListener(UnityAction call)
        {
            _calls += call;
        }

        public void RemoveListener(UnityAction call)
        {
            _calls -= call;
        }

        public void RemoveAllListeners()
        {
            _calls = null;
        }

        public void Invoke()
        {
            if (_calls != null)
                _calls();
        }
    }

    public class UnityEvent<T0>
    {
        private UnityAction<T0> _calls;

        public void AddListener(UnityAction<T0> call)
        {
            _calls += call;
        }

        public void RemoveListener(UnityAction<T0> call)
        {
            _calls -= call;
        }

        public void RemoveAllListeners()
        {
            _calls = null;
        }

        public void Invoke(T0 arg0)
        {
            if (_calls != null)
                _calls(arg0);
        }
    }
}
