// Stand-in for Behavior Designer (Opsive): the Sequence and Selector composites.
// They live in their own namespace, so that the game's tasks that use DOTween's Sequence (LoopMoveCamera) keep it.
namespace BehaviorDesigner.Runtime.Tasks.Composites
{
    /// <summary>
    /// Runs its children in order, going on to the next one in the same tick while a child ends with
    /// GoOnWith; it ends with the first other status, or GoOnWith once every child has given it.
    /// </summary>
    public abstract class Composite : ParentTask
    {
        private int _index;

        internal abstract TaskStatus GoOnWith { get; }

        internal override void BeginRun()
        {
            _index = 0;
        }

        internal override TaskStatus Execute()
        {
            for (; _index < Children.Count; ++_index) {
                var status = Children[_index].Tick();
                if (status != GoOnWith) {
                    return status;
                }
            }
            return GoOnWith;
        }
    }

    /// <summary>Succeeds when every child succeeds; fails at the first failing child.</summary>
    public class Sequence : Composite
    {
        internal override TaskStatus GoOnWith
        {
            get { return TaskStatus.Success; }
        }
    }

    /// <summary>Succeeds at the first succeeding child; fails when every child fails.</summary>
    public class Selector : Composite
    {
        internal override TaskStatus GoOnWith
        {
            get { return TaskStatus.Failure; }
        }
    }
}
