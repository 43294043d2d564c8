using GameBase.Protocol;
using Protocol.C2S;
using Protocol.S2C;

namespace BattleServer
{
    /// <summary>
    /// A battle client's session: answers each CS_ECHO with an SC_ECHO_REPLY carrying the same msg.
    /// </summary>
    public class BattleSession : ConnSession
    {
        public override void onNetMessage(ProtocolItem item_)
        {
            base.onNetMessage(item_);

            CS_ECHO echo = item_.Protocol as CS_ECHO;
            if (echo != null)
            {
                SC_ECHO_REPLY reply = new SC_ECHO_REPLY();
                reply.msg = echo.msg;
                sendMessage(reply);
            }
        }
    }
}
