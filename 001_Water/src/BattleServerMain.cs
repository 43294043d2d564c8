/*
 * Loads the protocol table, starts server networking with BattleSession on the configured port,
 * and drains received messages once per Unity frame.
 */
using GameBase.Protocol;
using ProtoBuf;
using System.Net.Sockets;
using System.Timers;
using UnityEngine;
using BattleServer;

public class BattleServerMain : MonoBehaviour {

    void Start() {
        new ProtocolConf().Awake();
        ServerNet.startNet(typeof(BattleSession), Water.Main.Instance.battleServerPort);
    }

    void Update() {
        ServerNet.processMessages();
    }
}
