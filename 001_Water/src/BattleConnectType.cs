/// <summary>
/// Where this battle runs: alone on the client, as a client of a battle server, or as the server.
/// </summary>
public enum BattleConnectType
{
	Local,
	Client,
	Server,
}
