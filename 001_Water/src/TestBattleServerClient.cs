using BaseCommon;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;
using UnityEngine.UI;
using Water.Config;
using Water.Spawn;
using Water.Game.Component;
using Water.Game.Object;

/// <summary>
/// Runs an echo loop against a battle server. Start creates and awakens the observer facade and the
/// protocol configuration, then registers onEchoReply under the echo-reply protocol id before any
/// connection exists. sendEcho then connects through the shared ProtocolProxy and sends the first
/// echo once the connect callback reports success. Each reply that arrives sends another echo, so
/// the exchange keeps going for as long as the server answers.
/// </summary>
public class TestBattleServerClient : MonoBehaviour {

    static private GameBase.Protocol.ProtocolProxy.ConnectedHandler _connectedHandler = null;

    public string battleServerAddr = "172.16.1.188";
    public int battleServerPort = 11000;

    // Use this for initialization
    void Start () {
        var facade = new Observers.Facade();
        facade.Awake();

        GameBase.Protocol.ProtocolConf protoConf = new GameBase.Protocol.ProtocolConf();
        protoConf.Awake();

        // The observer key is the numeric protocol id of SC_ECHO_REPLY turned into a string, so
        // replies are routed here by id rather than by type.
        Observers.Facade.Instance.RegisterObserver(GameBase.Protocol.ProtocolConf.GetIdByType(typeof(Protocol.S2C.SC_ECHO_REPLY)).ToString(), onEchoReply);

        sendEcho();
    }

    // Update is called once per frame
    void Update () {
		
	}

    /// <summary>
    /// Static, so the count is shared by every instance and kept for as long as the class stays
    /// loaded.
    /// </summary>
    private static int _recvCnt = 0;
  
    void sendEcho() {
        connectBattleServer((bool connected) =>
        {
            if (connected)
            {
                Protocol.C2S.CS_ECHO cs_echo = new Protocol.C2S.CS_ECHO();
                cs_echo.msg = "test echo msg from client";

                Debug.Log("send echo from client");

                GameBase.Protocol.ProtocolProxy.Instance.SendProtocol(cs_echo);
            }
            else
            {
                // A failed connection throws from inside the connect callback instead of retrying.
                throw new System.Exception("fail to connect battle server");
            }
        });
    }

    void connectBattleServer(GameBase.Protocol.ProtocolProxy.ConnectedHandler handler_)
    {
        // The handler is stored before Connect is called, so it is already in place when the
        // connection result comes back.
        GameBase.Protocol.ProtocolProxy.Instance.connectedHandler = handler_;

        GameBase.Protocol.ProtocolProxy.Instance.Connect(battleServerAddr, battleServerPort);
    }

    private bool onEchoReply(Observers.Interfaces.INotification note)
    {
        Protocol.S2C.SC_ECHO_REPLY sc_echo = note.Body as Protocol.S2C.SC_ECHO_REPLY;

        Debug.Log("recv echo from battle server: " + sc_echo.msg);

        // The counter goes up before the message is built, so the first reply sends an echo ending
        // in 1.
        _recvCnt++;
        Protocol.C2S.CS_ECHO cs_echo = new Protocol.C2S.CS_ECHO();
        cs_echo.msg = "test echo msg from client: " + _recvCnt;

        Debug.Log("send echo from client");

        GameBase.Protocol.ProtocolProxy.Instance.SendProtocol(cs_echo);

        return true;
    }
}
