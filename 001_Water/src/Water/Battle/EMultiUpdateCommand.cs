namespace Water.Battle
{
	/// <summary>
	/// Battle sync commands of soldier and NPC tasks. The values stay clear of the bare numbers other
	/// senders put in the same command field.
	/// </summary>
	public enum EMultiUpdateCommand
	{
		ChangeSoldierAlpha = 101,
		CollectNpc = 102,
	}
}
