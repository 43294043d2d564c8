using UnityEngine;

namespace Water.Battle
{
	/// <summary>
	/// Stops battle time while any pause of it lasts.
	/// </summary>
	public class BattleTsPause
	{
		private int _count;

		public void PauseAll(GameObject root)
		{
			++_count;
			if (BattleProxy.instance != null) {
				BattleProxy.instance.IsTsPause = true;
			}
		}

		public void ResumeAll(GameObject root)
		{
			if (_count > 0 && --_count == 0 && BattleProxy.instance != null) {
				BattleProxy.instance.IsTsPause = false;
			}
		}

		/// <summary>Forgets the pauses without resuming time.</summary>
		public void Clear()
		{
			_count = 0;
		}
	}
}
