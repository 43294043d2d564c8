// Stand-in for Behavior Designer (Opsive): a task with children, and the decorator that runs one child.
using System.Collections.Generic;

namespace BehaviorDesigner.Runtime.Tasks
{
    public abstract class ParentTask : Task
    {
        private readonly List<Task> _children = new List<Task>();

        public List<Task> Children
        {
            get { return _children; }
        }

        public void AddChild(Task child, int index)
        {
            _children.Insert(index, child);
        }

        public virtual bool CanExecute()
        {
            return true;
        }

        public virtual void OnChildExecuted(TaskStatus childStatus, bool popFromInterupt) { }

        public virtual void OnChildStarted() { }

        public virtual TaskStatus OverrideStatus(TaskStatus status)
        {
            return status;
        }

        public virtual bool CanReevaluate()
        {
            return false;
        }

        internal override void Collect(List<Task> tasks)
        {
            base.Collect(tasks);
            for (int i = 0; i < _children.Count; ++i) {
                _children[i].Collect(tasks);
            }
        }

        internal override void AbortChildren()
        {
            for (int i = 0; i < _children.Count; ++i) {
                _children[i].Abort();
            }
        }
    }

    /// <summary>
    /// Each tick: its own OnUpdate (the game's decorators keep time there), then the child. The child
    /// starts when CanExecute allows (OnChildStarted first) and runs at most once a tick; when it ends,
    /// OnChildExecuted gets its status and CanExecute is asked again. With no child to run, the
    /// decorator's status is OverrideStatus of the last child status (Success before any).
    /// </summary>
    public abstract class Decorator : ParentTask
    {
        private bool _childRunning;
        private bool _armed;
        private TaskStatus _lastChildStatus;

        internal override void BeginRun()
        {
            _childRunning = false;
            _armed = false;
            _lastChildStatus = TaskStatus.Success;
        }

        internal override TaskStatus Execute()
        {
            OnUpdate();
            if (!_childRunning && !_armed) {
                _armed = CanExecute();
            }
            if (!_childRunning && _armed) {
                _armed = false;
                _childRunning = true;
                OnChildStarted();
            }
            if (_childRunning) {
                var status = Children[0].Tick();
                if (status == TaskStatus.Running) {
                    return TaskStatus.Running;
                }
                _childRunning = false;
                _lastChildStatus = status;
                OnChildExecuted(status, false);
                _armed = CanExecute();
            }
            return _armed ? TaskStatus.Running : OverrideStatus(_lastChildStatus);
        }
    }
}
