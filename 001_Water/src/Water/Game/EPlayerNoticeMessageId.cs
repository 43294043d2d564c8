namespace Water.Game
{
	/// <summary>The notices a player gets while collecting from an NPC; GameShowNoticeUtil words them.</summary>
	public enum EPlayerNoticeMessageId
	{
		RestCnt,
		Using,
		AlreadyBeCollected,
		OpeningSuccess,
	}
}
