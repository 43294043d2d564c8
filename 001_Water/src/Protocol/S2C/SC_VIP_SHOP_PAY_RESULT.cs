/*
 * A server-to-client protobuf-net message that returns an optional int id under tag 2 and a
 * required embedded reward under tag 3, alongside a command number defaulting to its initializer.
 */
using Protocol;
namespace Protocol.S2C
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_VIP_SHOP_PAY_RESULT")]
  public partial class SC_VIP_SHOP_PAY_RESULT : global::ProtoBuf.IExtensible
  {
    public SC_VIP_SHOP_PAY_RESULT() {}
    
    private int _cmd_id = (int)21206;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)21206)]
    public int cmd_id
    {
      get { return _cmd_id; }
      set { _cmd_id = value; }
    }
    /// <summary>
    /// The default of 0 matches the initializer. An id of 0 is not written, and a reader sees 0
    /// when tag 2 is absent, so the two cases look the same.
    /// </summary>
    private int _id = (int)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)0)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Required, so serializing writes it whenever it is set; a new instance leaves it null.
    /// </summary>
    private global::Protocol.S2C.STRUCT_REWARD _reward;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
