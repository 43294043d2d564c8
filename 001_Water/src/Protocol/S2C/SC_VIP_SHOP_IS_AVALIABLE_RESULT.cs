/*
 * A server-to-client protobuf-net message that answers with one required boolean under tag 2, plus
 * an optional command number that is skipped while it keeps its initial value.
 */
namespace Protocol.S2C
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_VIP_SHOP_IS_AVALIABLE_RESULT")]
  public partial class SC_VIP_SHOP_IS_AVALIABLE_RESULT : global::ProtoBuf.IExtensible
  {
    public SC_VIP_SHOP_IS_AVALIABLE_RESULT() {}
    
    private int _cmd_id = (int)21207;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)21207)]
    public int cmd_id
    {
      get { return _cmd_id; }
      set { _cmd_id = value; }
    }
    /// <summary>
    /// Required, so false goes on the wire as its key followed by a one-byte varint 0, instead of
    /// being dropped.
    /// </summary>
    private bool _is_avaliable;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"is_avaliable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_avaliable
    {
      get { return _is_avaliable; }
      set { _is_avaliable = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
