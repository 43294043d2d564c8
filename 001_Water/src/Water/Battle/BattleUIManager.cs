using System.Collections.Generic;

namespace Water.Battle
{
	/// <summary>
	/// The battle's own UI: the collect bar, the dead view, and the guide's highlighted components
	/// and tip. It keeps what is open, for the views to show.
	/// </summary>
	public class BattleUIManager
	{
		private static BattleUIManager _inst;

		public static BattleUIManager Inst
		{
			get { return _inst ?? (_inst = new BattleUIManager()); }
		}

		public int CollectNpcId;
		public bool IsDeadUIOpen;
		public string Killer;
		public GuideTipParam GuideTip;
		public readonly List<string> GuideComponents = new List<string>();

		public void OpenCollectUI(int npcId)
		{
			CollectNpcId = npcId;
		}

		public void CloseCollectUI()
		{
			CollectNpcId = 0;
		}

		public void OpenDeadUI(long gold, long lose, long reliveCost, string killer)
		{
			IsDeadUIOpen = true;
			Killer = killer;
		}

		public void OpenGuideUIComponent(string name)
		{
			GuideComponents.Add(name);
		}

		public void OpenGuideTipUI(GuideTipParam param)
		{
			GuideTip = param;
		}

		public void CloseGuideTipUI()
		{
			GuideTip = null;
		}
	}
}
