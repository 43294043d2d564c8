/*
 * A server-to-client protobuf-net message that carries one list of structured entries, three lists
 * of plain ints and a refresh time. The int lists use TwosComplement without packing, so each
 * element is written with its own tag. Getter-only properties let decoding append to the existing
 * lists. The nested entry holds a required item id and two optional times that read back as -1
 * when omitted.
 */
namespace Protocol.S2C
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_VIP_INFO_UPDATE_AND_ADD")]
  public partial class SC_VIP_INFO_UPDATE_AND_ADD : global::ProtoBuf.IExtensible
  {
    public SC_VIP_INFO_UPDATE_AND_ADD() {}
    
    private int _cmd_id = (int)21208;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)21208)]
    public int cmd_id
    {
      get { return _cmd_id; }
      set { _cmd_id = value; }
    }
    /// <summary>
    /// Entries are embedded messages under tag 2, appended in wire order. Duplicates are kept as
    /// they are, since List does no checking.
    /// </summary>
    private readonly global::System.Collections.Generic.List<STRUCT_VIP_ITEM> _vip_items = new global::System.Collections.Generic.List<STRUCT_VIP_ITEM>();
    [global::ProtoBuf.ProtoMember(2, Name=@"vip_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<STRUCT_VIP_ITEM> vip_items
    {
      get { return _vip_items; }
    }
  
    /// <summary>
    /// Not packed: for ids 5, 6 and 7 the wire holds three tag 3 keys, each followed by a one-byte
    /// varint. A repeated id is stored twice.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _bought_items_id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"bought_items_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> bought_items_id
    {
      get { return _bought_items_id; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _got_vip_gift_pack = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"got_vip_gift_pack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> got_vip_gift_pack
    {
      get { return _got_vip_gift_pack; }
    }
  
    /// <summary>
    /// Unlike most optional ints in these messages, the default here is 0. So 0 is never written,
    /// and a missing tag 5 reads as 0.
    /// </summary>
    private int _next_vip_daily_refresh_time = (int)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"next_vip_daily_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)0)]
    public int next_vip_daily_refresh_time
    {
      get { return _next_vip_daily_refresh_time; }
      set { _next_vip_daily_refresh_time = value; }
    }
    /// <summary>
    /// Tag 6 uses the same unpacked encoding as the other int lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _got_vip_daily_award = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"got_vip_daily_award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> got_vip_daily_award
    {
      get { return _got_vip_daily_award; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STRUCT_VIP_ITEM")]
    public partial class STRUCT_VIP_ITEM : global::ProtoBuf.IExtensible
    {
      public STRUCT_VIP_ITEM() {}
      
      private int _item_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int item_id
      {
        get { return _item_id; }
        set { _item_id = value; }
      }
      /// <summary>
      /// -1 is both the initializer and the declared default, so both times are omitted at -1 and
      /// restored to -1 when absent.
      /// </summary>
      private int _expired_time = (int)-1;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"expired_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)-1)]
      public int expired_time
      {
        get { return _expired_time; }
        set { _expired_time = value; }
      }
      private int _last_got_reward_time = (int)-1;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"last_got_reward_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)-1)]
      public int last_got_reward_time
      {
        get { return _last_got_reward_time; }
        set { _last_got_reward_time = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  
}
