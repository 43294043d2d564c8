/// <summary>
/// Battle tuning values, in seconds.
/// </summary>
public class BattleConfig
{
	public static readonly BattleConfig Inst = new BattleConfig();

	public float ChaseNpcBlockTime;
	public float PotionCD;
	public float SwitchBenchHeroCD;
	public float SwitchWildHeroCD;
}
