/// <summary>What a team in battle is: its player (null for monsters) and whether a robot plays it.</summary>
public class BattleTeamData
{
	public int IsRobot;
	public PlayerData PlayerData;
}
