using GameBase.Protocol;
using ProtoBuf;
using System.Net.Sockets;
using System.Timers;
using UnityEngine;
using BattleServer;

public class BattleServerMain : MonoBehaviour {

}
