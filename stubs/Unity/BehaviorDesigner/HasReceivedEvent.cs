// Stand-in for Behavior Designer (Opsive): the conditional that waits for an event sent to its tree.
namespace BehaviorDesigner.Runtime.Tasks
{
    /// <summary>
    /// Listens on its tree (RegisterEvent) for eventName from OnAwake until the behavior completes; succeeds once
    /// the tree got that event, fails before. A run that ends clears it, so one event satisfies one run.
    /// </summary>
    public class HasReceivedEvent : Conditional
    {
        public SharedString eventName;
        private bool _received;

        public override void OnAwake()
        {
            Owner.RegisterEvent(eventName.Value, Received);
            Owner.RegisterEvent<object>(eventName.Value, Received);
        }

        public override TaskStatus OnUpdate()
        {
            return _received ? TaskStatus.Success : TaskStatus.Failure;
        }

        public override void OnEnd()
        {
            _received = false;
        }

        public override void OnBehaviorComplete()
        {
            Owner.UnregisterEvent(eventName.Value, Received);
            Owner.UnregisterEvent<object>(eventName.Value, Received);
            _received = false;
        }

        private void Received()
        {
            _received = true;
        }

        private void Received(object arg1)
        {
            _received = true;
        }
    }
}
