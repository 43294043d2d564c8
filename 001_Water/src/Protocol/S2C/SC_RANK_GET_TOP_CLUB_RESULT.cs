/*
 * A protobuf-net leaderboard reply listing clubs: a command number in field 1, a repeated
 * STRUCT_RANK_CLUB_SNAP_SHOT list in field 2, required top and rank, and an optional rank_id in
 * field 5 whose default is 501.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace Protocol.S2C
{
  [global::ProtoBuf.ProtoContract(Name=@"SC_RANK_GET_TOP_CLUB_RESULT")]
  [Serializable]
  public class SC_RANK_GET_TOP_CLUB_RESULT : IExtensible
  {
    
    private int _top;
    private int _rank;
    private IExtension extensionObject;
    /// <summary>
    /// Matches the DefaultValue of 21406, so the value is skipped on the wire when unchanged and
    /// restored from this initializer on read.
    /// </summary>
    private int _cmd_id = (int)21406;
    /// <summary>
    /// Only a getter is exposed, so entries are added to this instance; deserialization appends to
    /// it as well.
    /// </summary>
    private readonly List<STRUCT_RANK_CLUB_SNAP_SHOT> _clubs = new List<STRUCT_RANK_CLUB_SNAP_SHOT>();
    private int _rank_id = (int)501;
    public SC_RANK_GET_TOP_CLUB_RESULT()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue((int)21406)]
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
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// Optional, so a rank_id of 501 is not written; any other value is sent as field 5.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rank_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue((int)501)]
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
