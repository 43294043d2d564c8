/*
 * A server-to-client protobuf-net message that reports a single required boolean under tag 2,
 * beside an optional command number that is skipped while it keeps its initial value.
 */
namespace Protocol.S2C
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_SHOP_PLAYER_REFRESH_RESULT")]
  public partial class SC_SHOP_PLAYER_REFRESH_RESULT : global::ProtoBuf.IExtensible
  {
    public SC_SHOP_PLAYER_REFRESH_RESULT() {}
    
    private int _cmd_id = (int)21201;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)21201)]
    public int cmd_id
    {
      get { return _cmd_id; }
      set { _cmd_id = value; }
    }
    /// <summary>
    /// Required, so false is written on the wire just as true is, rather than being left out.
    /// </summary>
    private bool _succ;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"succ", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool succ
    {
      get { return _succ; }
      set { _succ = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
