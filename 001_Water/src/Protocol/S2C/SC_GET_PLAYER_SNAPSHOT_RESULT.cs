/*
 * A protobuf-net reply with a command number in field 1 (default 21422) and one player snapshot in
 * field 2. This alias maps STRUCT_PLAYER_SNAPSHOT to the type declared in Protocol.C2S, which is
 * the type the snapshot field uses here.
 */
using STRUCT_PLAYER_SNAPSHOT = Protocol.C2S.STRUCT_PLAYER_SNAPSHOT;
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Protocol.S2C
{
  [global::ProtoBuf.ProtoContract(Name=@"SC_GET_PLAYER_SNAPSHOT_RESULT")]
  [Serializable]
  public class SC_GET_PLAYER_SNAPSHOT_RESULT : IExtensible
  {
    
    private STRUCT_PLAYER_SNAPSHOT _snapshot;
    private IExtension extensionObject;
    /// <summary>
    /// Kept equal to the DefaultValue: protobuf-net skips cmd_id when it equals 21422, and the
    /// receiver rebuilds 21422 from this initializer.
    /// </summary>
    private int _cmd_id = (int)21422;
    public SC_GET_PLAYER_SNAPSHOT_RESULT()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue((int)21422)]
    public int cmd_id
    {
      get { return _cmd_id; }
      set { _cmd_id = value; }
    }
  
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"snapshot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public STRUCT_PLAYER_SNAPSHOT snapshot
    {
      get { return _snapshot; }
      set { _snapshot = value; }
    }

    /// <summary>
    /// Gives protobuf-net a place, created only when createIfMissing is true, to store fields it
    /// does not recognise so they survive a round trip.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
