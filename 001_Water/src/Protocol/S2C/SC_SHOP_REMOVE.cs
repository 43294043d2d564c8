/*
 * A server-to-client protobuf-net message that names one shop to remove, identified by a type
 * number and an id, both required ints under tags 2 and 3.
 */
namespace Protocol.S2C
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_SHOP_REMOVE")]
  public partial class SC_SHOP_REMOVE : global::ProtoBuf.IExtensible
  {
    public SC_SHOP_REMOVE() {}
    
    private int _cmd_id = (int)21205;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)21205)]
    public int cmd_id
    {
      get { return _cmd_id; }
      set { _cmd_id = value; }
    }
    /// <summary>
    /// Both keys are always written, so a type or id of zero is sent explicitly rather than
    /// omitted.
    /// </summary>
    private int _shop_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"shop_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int shop_type
    {
      get { return _shop_type; }
      set { _shop_type = value; }
    }
    private int _shop_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int shop_id
    {
      get { return _shop_id; }
      set { _shop_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
