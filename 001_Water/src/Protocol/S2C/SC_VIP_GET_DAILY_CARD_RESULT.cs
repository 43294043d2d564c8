/*
 * A server-to-client protobuf-net message that returns one reward structure as a required embedded
 * message under tag 2, plus a command number defaulting to its initializer.
 */
using Protocol;
namespace Protocol.S2C
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_VIP_GET_DAILY_CARD_RESULT")]
  public partial class SC_VIP_GET_DAILY_CARD_RESULT : global::ProtoBuf.IExtensible
  {
    public SC_VIP_GET_DAILY_CARD_RESULT() {}
    
    private int _cmd_id = (int)21209;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)21209)]
    public int cmd_id
    {
      get { return _cmd_id; }
      set { _cmd_id = value; }
    }
    /// <summary>
    /// The member here is named reward (singular), unlike the rewards member of the shop purchase
    /// results; it starts null until assigned.
    /// </summary>
    private global::Protocol.S2C.STRUCT_REWARD _reward;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::Protocol.S2C.STRUCT_REWARD reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
