using System;

namespace Water
{
	/// <summary>
	/// The state of the task being run: work it started registers here what to undo if it is
	/// rolled back.
	/// </summary>
	public class TaskManager
	{
		public class TaskState
		{
			public event Action OnRollback;
		}

		public static TaskState runningState = new TaskState();
	}
}
