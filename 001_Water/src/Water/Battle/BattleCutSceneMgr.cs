using System.Collections.Generic;

namespace Water.Battle
{
	/// <summary>
	/// Plays the battle's cut scenes one after another; EvtCutScenePlayStart goes out when they
	/// start and EvtCutSceneEnd when the last has finished (Finish).
	/// </summary>
	public class BattleCutSceneMgr
	{
		private static BattleCutSceneMgr _inst;

		public static BattleCutSceneMgr Inst
		{
			get { return _inst ?? (_inst = new BattleCutSceneMgr()); }
		}

		public List<CutSceneData> Playing;

		public void Play(List<CutSceneData> scenes)
		{
			Playing = scenes;
			SingletonFactory<EventManager>.Instance.DispatchEvent("EvtCutScenePlayStart");
		}

		public void Finish()
		{
			if (Playing == null) {
				return;
			}
			Playing.ForEach(c => c.IsFinished = true);
			Playing = null;
			SingletonFactory<EventManager>.Instance.DispatchEvent("EvtCutSceneEnd");
		}
	}
}
