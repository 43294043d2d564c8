/*
 * A server-to-client protobuf-net message that carries a refresh time and a list of entries, each
 * pairing an id with a purchase count. The outer class keeps the entries in a read-only list that
 * the serializer fills in place, and each nested entry goes on the wire as an embedded message
 * under tag 3. Both classes store any fields they do not recognise in a lazily created extension
 * object, so those fields survive a decode followed by a re-encode.
 */
using Protocol;
namespace Protocol.S2C
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_COMMON_SHOP_ADD_AND_UPDATE")]
  public partial class SC_COMMON_SHOP_ADD_AND_UPDATE : global::ProtoBuf.IExtensible
  {
    public SC_COMMON_SHOP_ADD_AND_UPDATE() {}
    
    /// <summary>
    /// The initializer and the DefaultValue attribute hold the same number. protobuf-net therefore
    /// skips field 1 while it is unchanged, and a receiver that finds it absent still reads that
    /// number from the initializer.
    /// </summary>
    private int _cmd_id = (int)21203;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)21203)]
    public int cmd_id
    {
      get { return _cmd_id; }
      set { _cmd_id = value; }
    }
    /// <summary>
    /// -1 is both the initial value and the declared default, so it is never written, and it is
    /// what a reader sees when tag 2 is missing. Any other negative value costs a ten-byte varint
    /// under TwosComplement.
    /// </summary>
    private int _next_fresh_time = (int)-1;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"next_fresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)-1)]
    public int next_fresh_time
    {
      get { return _next_fresh_time; }
      set { _next_fresh_time = value; }
    }
    /// <summary>
    /// The property is getter-only, so protobuf-net appends decoded entries to this existing list.
    /// An empty list puts nothing on the wire and decodes back to an empty list, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<STRUCT_COMMON_SHOP_ENTRY_INFO> _entry = new global::System.Collections.Generic.List<STRUCT_COMMON_SHOP_ENTRY_INFO>();
    [global::ProtoBuf.ProtoMember(3, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<STRUCT_COMMON_SHOP_ENTRY_INFO> entry
    {
      get { return _entry; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STRUCT_COMMON_SHOP_ENTRY_INFO")]
    public partial class STRUCT_COMMON_SHOP_ENTRY_INFO : global::ProtoBuf.IExtensible
    {
      public STRUCT_COMMON_SHOP_ENTRY_INFO() {}
      
      /// <summary>
      /// Required members are written even when they are zero, unlike the optional refresh time in
      /// the outer class.
      /// </summary>
      private int _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
      private int _buy_times;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int buy_times
      {
        get { return _buy_times; }
        set { _buy_times = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  
}
