/*
 * A protobuf-net leaderboard reply: a command number in field 1, a repeated
 * STRUCT_RANK_PLAYER_SNAPSHOT list in field 2, required top and rank in fields 3 and 4, and an
 * optional rank_id defaulting to 301. The receiver rebuilds any omitted optional value from its
 * initializer.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace Protocol.S2C
{
  [global::ProtoBuf.ProtoContract(Name=@"SC_RANK_GET_TOP_STAGE_RESULT")]
  [Serializable]
  public class SC_RANK_GET_TOP_STAGE_RESULT : IExtensible
  {
    
    private int _top;
    private int _rank;
    private IExtension extensionObject;
    private int _cmd_id = (int)21401;
    /// <summary>
    /// Readonly and created up front, so players is never null; decoded entries are appended, and
    /// an empty list writes nothing.
    /// </summary>
    private readonly List<STRUCT_RANK_PLAYER_SNAPSHOT> _players = new List<STRUCT_RANK_PLAYER_SNAPSHOT>();
    private int _rank_id = (int)301;
    public SC_RANK_GET_TOP_STAGE_RESULT()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue((int)21401)]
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
  
    /// <summary>
    /// Required, so top is written even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"top", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int top
    {
      get { return _top; }
      set { _top = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// The default of 301 matches the initializer, so an instance with rank_id 301 omits field 5
    /// yet still reads back 301.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rank_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue((int)301)]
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
