using System.Collections.Generic;
using Protocol.B2R;

namespace Water.Battle
{
	/// <summary>
	/// The battle server's side of a team battle: it exists only while this process serves one, and
	/// hands commands on to the relay.
	/// </summary>
	public class BattleServerMgr
	{
		public static BattleServerMgr inst;

		public readonly List<STRUCT_BR_BATTLE_CMD> SentCmds = new List<STRUCT_BR_BATTLE_CMD>();

		public void SendCmdToRelay(STRUCT_BR_BATTLE_CMD cmd)
		{
			SentCmds.Add(cmd);
		}
	}
}
