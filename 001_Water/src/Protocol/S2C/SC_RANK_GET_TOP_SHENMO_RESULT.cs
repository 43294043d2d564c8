/*
 * A protobuf-net leaderboard reply: a command number in field 1, a repeated
 * STRUCT_RANK_PLAYER_SNAPSHOT list in field 2, required top and rank in fields 3 and 4, and an
 * optional rank_id in field 5 defaulting to 402. Unrecognised fields are kept through the
 * IExtensible hook.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace Protocol.S2C
{
  [global::ProtoBuf.ProtoContract(Name=@"SC_RANK_GET_TOP_SHENMO_RESULT")]
  [Serializable]
  public class SC_RANK_GET_TOP_SHENMO_RESULT : IExtensible
  {
    
    private int _top;
    private int _rank;
    private IExtension extensionObject;
    /// <summary>
    /// Equal to the DefaultValue of 21405, so an unchanged cmd_id is not written and reads back
    /// from this initializer.
    /// </summary>
    private int _cmd_id = (int)21405;
    /// <summary>
    /// Never null, because it is created here and has no setter; entries decoded from field 2 are
    /// appended.
    /// </summary>
    private readonly List<STRUCT_RANK_PLAYER_SNAPSHOT> _players = new List<STRUCT_RANK_PLAYER_SNAPSHOT>();
    private int _rank_id = (int)402;
    public SC_RANK_GET_TOP_SHENMO_RESULT()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue((int)21405)]
    public int cmd_id
    {
      get { return _cmd_id; }
      set { _cmd_id = value; }
    }
  
    [global::ProtoBuf.ProtoMember(2, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<STRUCT_RANK_PLAYER_SNAPSHOT> players
    {
      get { return _players; }
    }
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"top", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int top
    {
      get { return _top; }
      set { _top = value; }
    }
    /// <summary>
    /// Required, like top, so it is always written, even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rank_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue((int)402)]
    public int rank_id
    {
      get { return _rank_id; }
      set { _rank_id = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
