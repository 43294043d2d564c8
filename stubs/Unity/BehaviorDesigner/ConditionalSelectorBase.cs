// Stand-in for Behavior Designer as the game modified it: a parent that runs the child chooseChild names.
namespace BehaviorDesigner.Runtime.Tasks
{
    /// <summary>
    /// Asks chooseChild every tick. When it names another child than the running one, the running
    /// child is aborted and the named one starts. The selector ends with its child's status.
    /// </summary>
    public abstract class ConditionalSelectorBase : ParentTask
    {
        private int _current = -1;

        protected abstract int chooseChild();

        internal override void BeginRun()
        {
            _current = -1;
        }

        internal override TaskStatus Execute()
        {
            int index = chooseChild();
            if (_current >= 0 && _current != index) {
                Children[_current].Abort();
            }
            if (_current != index) {
                OnChildStarted();
            }
            _current = index;
            var status = Children[index].Tick();
            if (status != TaskStatus.Running) {
                _current = -1;
                OnChildExecuted(status, false);
            }
            return status;
        }
    }
}
