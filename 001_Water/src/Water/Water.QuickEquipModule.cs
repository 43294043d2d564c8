namespace Water
{
	/// <summary>
	/// The offer to put on better equipment just got (the quick-equip tip). The tip belongs to the scene
	/// it was shown in: on a scene change the module tells its listeners to show it again there.
	/// </summary>
	public class QuickEquipModule
	{
		public const string EvtQuickEquipChangeScene = "QuickEquipModule.ChangeScene";

		public void OnResponseToChangeScene()
		{
			SingletonFactory<EventManager>.Instance.DispatchEvent(EvtQuickEquipChangeScene, GameSceneSwitcher.curScene);
		}
	}
}
