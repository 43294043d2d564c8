namespace Water
{
	/// <summary>
	/// The ally masters of a team (keys in AllyMasterKey).
	/// </summary>
	public class AllyMasterModule
	{
		public Team team;

		public AllyMasterModule(Team team)
		{
			this.team = team;
		}
	}
}
