namespace Water.Game
{
	/// <summary>What a stage event does; read as a number from the stage config.</summary>
	public enum EStageEventType
	{
		eActiveWall,
		eDeactiveWall,
	}
}
