using UnityEngine;

namespace Water.Battle
{
	/// <summary>
	/// One pause that was made: what it stopped, who asked, and the object it started from.
	/// </summary>
	public class PauseOperation
	{
		public EPauseObjType type;
		public EPauseTrigger trigger;
		public GameObject rootGo;

		public PauseOperation(EPauseObjType type, EPauseTrigger trigger, GameObject rootGo)
		{
			this.type = type;
			this.trigger = trigger;
			this.rootGo = rootGo;
		}
	}
}
