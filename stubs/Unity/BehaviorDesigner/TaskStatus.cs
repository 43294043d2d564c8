// Stand-in for Behavior Designer (Opsive): the status a task returns.
namespace BehaviorDesigner.Runtime.Tasks
{
    public enum TaskStatus
    {
        Inactive,
        Failure,
        Success,
        Running
    }
}
