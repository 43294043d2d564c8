using System;
using System.Collections.Generic;

/// <summary>
/// A team in battle and its soldiers.
/// </summary>
public class TeamProxy
{
	public int TeamID;
	public int UID;
	public List<SoldierProxy> allSoldierProxies = new List<SoldierProxy>();

	public SoldierProxy Find(Predicate<SoldierProxy> match)
	{
		return allSoldierProxies.Find(match);
	}

	public BattleTeamData TeamData = new BattleTeamData();
	public HeroTeam HeroTeam;
}
