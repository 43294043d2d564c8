namespace Water.Battle
{
	/// <summary>
	/// Battle sync commands of audio and camera tasks, clear of the other command numbers.
	/// </summary>
	public enum EUpdateCommandType
	{
		PlayAudio = 111,
		ShakeCamera = 112,
	}
}
