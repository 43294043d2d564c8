namespace Water
{
	/// <summary>A battle run on a battle server, which this client joins at its address.</summary>
	public class BattleSceneImpClient : BattleSceneImp
	{
		public string Ip;
		public int Port;

		public BattleSceneImpClient(string ip, int port)
		{
			Ip = ip;
			Port = port;
		}

		public override BattleConnectType ConnectType
		{
			get { return BattleConnectType.Client; }
		}
	}
}
