namespace Water
{
	/// <summary>
	/// A reinforcement (yuan jun) of a team.
	/// </summary>
	public class YuanJun
	{
	}
}
