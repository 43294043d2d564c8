namespace Water
{
	/// <summary>
	/// Names of the events the game dispatches through EventManager.
	/// </summary>
	public static class GameEventNames
	{
		/// <summary>Dispatched by UIManager.OpenUI with the UIType as sender.</summary>
		public const string UIOpenEventName = "GameEventNames.UIOpenEventName";

		/// <summary>Dispatched by GameSceneSwitcher after a scene switch.</summary>
		public const string GameSwitchOpenSceneEvtName = "GameEventNames.GameSwitchOpenSceneEvtName";
	}
}
