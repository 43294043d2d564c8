/*
 * A protobuf-net leaderboard reply carrying clubs instead of players: a command number in field 1,
 * a repeated STRUCT_RANK_CLUB_SNAP_SHOT list in field 2, required top and rank in fields 3 and 4,
 * and an optional rank_id defaulting to 502 in field 5.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace Protocol.S2C
{
  [global::ProtoBuf.ProtoContract(Name=@"SC_RANK_GET_TOP_CLUB_BY_COMBAT_POINT_RESULT")]
  [Serializable]
  public class SC_RANK_GET_TOP_CLUB_BY_COMBAT_POINT_RESULT : IExtensible
  {
    
    private int _top;
    private int _rank;
    private IExtension extensionObject;
    private int _cmd_id = (int)21407;
    /// <summary>
    /// Readonly and created here, so clubs is never null; protobuf-net appends each decoded club to
    /// it, and an empty list writes nothing.
    /// </summary>
    private readonly List<STRUCT_RANK_CLUB_SNAP_SHOT> _clubs = new List<STRUCT_RANK_CLUB_SNAP_SHOT>();
    private int _rank_id = (int)502;
    public SC_RANK_GET_TOP_CLUB_BY_COMBAT_POINT_RESULT()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue((int)21407)]
    public int cmd_id
    {
      get { return _cmd_id; }
      set { _cmd_id = value; }
    }
  
    [global::ProtoBuf.ProtoMember(2, Name=@"clubs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<STRUCT_RANK_CLUB_SNAP_SHOT> clubs
    {
      get { return _clubs; }
    }
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"top", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int top
    {
      get { return _top; }
      set { _top = value; }
    }
    /// <summary>
    /// Required like top, so both are written even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rank_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue((int)502)]
    public int rank_id
    {
      get { return _rank_id; }
      set { _rank_id = value; }
    }

    /// <summary>
    /// Lets protobuf-net keep fields it does not recognise in extensionObject, created lazily when
    /// createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
