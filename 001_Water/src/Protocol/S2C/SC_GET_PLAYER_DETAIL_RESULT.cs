/*
 * Holds one server-to-client reply as a protobuf-net message: a command number in field 1 and a
 * STRUCT_PLAYER_DETAILS in field 2, with unrecognised fields kept through the IExtensible hook.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Protocol.S2C
{
  [global::ProtoBuf.ProtoContract(Name=@"SC_GET_PLAYER_DETAIL_RESULT")]
  [Serializable]
  public class SC_GET_PLAYER_DETAIL_RESULT : IExtensible
  {
    
    private STRUCT_PLAYER_DETAILS _player;
    private IExtension extensionObject;
    /// <summary>
    /// Matches the DefaultValue of 21421, so a cmd_id left out of the stream still reads back as
    /// 21421 after deserialization.
    /// </summary>
    private int _cmd_id = (int)21421;
    public SC_GET_PLAYER_DETAIL_RESULT()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue((int)21421)]
    public int cmd_id
    {
      get { return _cmd_id; }
      set { _cmd_id = value; }
    }
  
    /// <summary>
    /// Required, so it is written on every serialization; tag 2 must not change or peers will stop
    /// matching it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public STRUCT_PLAYER_DETAILS player
    {
      get { return _player; }
      set { _player = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
