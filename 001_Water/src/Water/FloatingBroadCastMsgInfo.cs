using UnityEngine;

namespace Water
{
	/// <summary>
	/// A broadcast line waiting to float across the screen. limit is how many seconds after
	/// RecordTime it may still be shown; 0 keeps it for good.
	/// </summary>
	public class FloatingBroadCastMsgInfo
	{
		public string context;
		public int priority;
		public int is_self;
		public int times;
		public int is_immediate;
		public int limit;
		public int BroadId;
		public int Var1;
		public float createTime;

		public void RecordTime()
		{
			createTime = Time.realtimeSinceStartup;
		}

		public bool IsOutTime()
		{
			return limit > 0 && Time.realtimeSinceStartup - createTime > limit;
		}
	}
}
