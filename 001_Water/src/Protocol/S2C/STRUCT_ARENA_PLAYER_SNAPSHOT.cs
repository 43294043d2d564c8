/*
 * A protobuf-net structure that pairs a player snapshot with two required integers, opp_combat_pt
 * and win_times. This alias maps STRUCT_PLAYER_SNAPSHOT to the Protocol.C2S type used for field 1.
 * Unlike the reply classes, it carries no command number.
 */
using STRUCT_PLAYER_SNAPSHOT = Protocol.C2S.STRUCT_PLAYER_SNAPSHOT;
using System;
using ProtoBuf;
namespace Protocol.S2C
{
  [global::ProtoBuf.ProtoContract(Name=@"STRUCT_ARENA_PLAYER_SNAPSHOT")]
  [Serializable]
  public class STRUCT_ARENA_PLAYER_SNAPSHOT : IExtensible
  {
    
    private STRUCT_PLAYER_SNAPSHOT _player;
    private int _opp_combat_pt;
    private int _win_times;
    private IExtension extensionObject;
    public STRUCT_ARENA_PLAYER_SNAPSHOT()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public STRUCT_PLAYER_SNAPSHOT player
    {
      get { return _player; }
      set { _player = value; }
    }
    /// <summary>
    /// All three fields are required, so opp_combat_pt and win_times are written even when 0; a
    /// negative value in these varint fields takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"opp_combat_pt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int opp_combat_pt
    {
      get { return _opp_combat_pt; }
      set { _opp_combat_pt = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int win_times
    {
      get { return _win_times; }
      set { _win_times = value; }
    }

    /// <summary>
    /// Keeps unrecognised fields in extensionObject, created only on request, so they survive a
    /// round trip.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
