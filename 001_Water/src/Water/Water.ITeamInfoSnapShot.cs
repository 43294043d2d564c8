namespace Water
{
	/// <summary>
	/// What a team slot looked like before a change, to show what the change did.
	/// </summary>
	public interface ITeamInfoSnapShot
	{
	}
}
