/*
 * A server-to-client protobuf-net message that holds one reward structure under tag 2, together
 * with a command number whose default matches its initializer.
 */
using Protocol;
namespace Protocol.S2C
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_SHOP_BUY_ITEM_RESULT")]
  public partial class SC_SHOP_BUY_ITEM_RESULT : global::ProtoBuf.IExtensible
  {
    public SC_SHOP_BUY_ITEM_RESULT() {}
    
    private int _cmd_id = (int)21202;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)21202)]
    public int cmd_id
    {
      get { return _cmd_id; }
      set { _cmd_id = value; }
    }
    /// <summary>
    /// Required, so it is written every time the message is serialized with it set; a new instance
    /// starts with it null.
    /// </summary>
    private global::Protocol.S2C.STRUCT_REWARD _rewards;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::Protocol.S2C.STRUCT_REWARD rewards
    {
      get { return _rewards; }
      set { _rewards = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
