/*
 * A server-to-client protobuf-net message that carries two lists of the same shop structure, one
 * under tag 2 and one under tag 3. Each shop holds an id, optional timing and counters, and a list
 * of slot records under its own tag 3. Each slot names an item, its quantity, a cost and several
 * optional pricing and condition fields. Decoding fills the read-only lists in place, nesting
 * slots inside shops inside the message, and every optional int starts at -1, so an omitted field
 * reads back as -1.
 */
namespace Protocol.S2C
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_SHOP_ADD_AND_UPDATE")]
  public partial class SC_SHOP_ADD_AND_UPDATE : global::ProtoBuf.IExtensible
  {
    public SC_SHOP_ADD_AND_UPDATE() {}
    
    private int _cmd_id = (int)21200;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)21200)]
    public int cmd_id
    {
      get { return _cmd_id; }
      set { _cmd_id = value; }
    }
    /// <summary>
    /// Both shops and travel_shops hold STRUCT_SHOP_INFO, so the same decoding path serves both;
    /// they differ only by tag number.
    /// </summary>
    private readonly global::System.Collections.Generic.List<STRUCT_SHOP_INFO> _shops = new global::System.Collections.Generic.List<STRUCT_SHOP_INFO>();
    [global::ProtoBuf.ProtoMember(2, Name=@"shops", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<STRUCT_SHOP_INFO> shops
    {
      get { return _shops; }
    }
  
    /// <summary>
    /// Tag 3. An empty list writes nothing, and a message with no entries under this tag decodes to
    /// an empty list, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<STRUCT_SHOP_INFO> _travel_shops = new global::System.Collections.Generic.List<STRUCT_SHOP_INFO>();
    [global::ProtoBuf.ProtoMember(3, Name=@"travel_shops", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<STRUCT_SHOP_INFO> travel_shops
    {
      get { return _travel_shops; }
    }
  
    /// <summary>
    /// Unrecognised tags on the outer message are stored here, created lazily when createIfMissing
    /// is true, so re-encoding the object writes them back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STRUCT_SHOP_POSITION_INFO")]
    public partial class STRUCT_SHOP_POSITION_INFO : global::ProtoBuf.IExtensible
    {
      public STRUCT_SHOP_POSITION_INFO() {}
      
      /// <summary>
      /// The slot's required members (tags 1, 2, 4, 5, 6, 7 and 9) are written on every
      /// serialization, zero values included.
      /// </summary>
      private int _position;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int position
      {
        get { return _position; }
        set { _position = value; }
      }
      private int _item_type;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"item_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int item_type
      {
        get { return _item_type; }
        set { _item_type = value; }
      }
      /// <summary>
      /// Tag 4 follows tag 2 directly. No member of this slot uses tag 3, so a field 3 from the
      /// wire is kept in the extension object instead of being dropped.
      /// </summary>
      private int _item_id;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int item_id
      {
        get { return _item_id; }
        set { _item_id = value; }
      }
      private int _item_qty;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"item_qty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int item_qty
      {
        get { return _item_qty; }
        set { _item_qty = value; }
      }
      private int _cost_id;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"cost_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int cost_id
      {
        get { return _cost_id; }
        set { _cost_id = value; }
      }
      private int _cost_qty;
      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"cost_qty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int cost_qty
      {
        get { return _cost_qty; }
        set { _cost_qty = value; }
      }
      /// <summary>
      /// The initializer and DefaultValue are both -1, so -1 is never written, which avoids the ten
      /// bytes a negative TwosComplement varint needs. An absent tag leaves the field at -1.
      /// </summary>
      private int _remaining = (int)-1;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"remaining", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)-1)]
      public int remaining
      {
        get { return _remaining; }
        set { _remaining = value; }
      }
      /// <summary>
      /// Required, unlike remaining above, so limit is sent even at 0 while remaining is omitted at
      /// -1.
      /// </summary>
      private int _limit;
      [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int limit
      {
        get { return _limit; }
        set { _limit = value; }
      }
      /// <summary>
      /// ori_cost_id and ori_cost_price are independent optional fields. Either can be present
      /// without the other, and each reads as -1 when omitted.
      /// </summary>
      private int _ori_cost_id = (int)-1;
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ori_cost_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)-1)]
      public int ori_cost_id
      {
        get { return _ori_cost_id; }
        set { _ori_cost_id = value; }
      }
      private int _ori_cost_price = (int)-1;
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ori_cost_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)-1)]
      public int ori_cost_price
      {
        get { return _ori_cost_price; }
        set { _ori_cost_price = value; }
      }
      /// <summary>
      /// buy_condition and buy_cond_num follow the same -1 rule; nothing in this class ties one to
      /// the other.
      /// </summary>
      private int _buy_condition = (int)-1;
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"buy_condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)-1)]
      public int buy_condition
      {
        get { return _buy_condition; }
        set { _buy_condition = value; }
      }
      private int _buy_cond_num = (int)-1;
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"buy_cond_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)-1)]
      public int buy_cond_num
      {
        get { return _buy_cond_num; }
        set { _buy_cond_num = value; }
      }
      /// <summary>
      /// Strings start empty, and with DefaultValue("") an empty value is skipped on write, so a
      /// missing tag 14 and an empty one decode the same way.
      /// </summary>
      private string _info = "";
      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
      public string info
      {
        get { return _info; }
        set { _info = value; }
      }
      /// <summary>
      /// Tag 15 is an int rather than a bool, and it follows the same -1 rule.
      /// </summary>
      private int _is_eff = (int)-1;
      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"is_eff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)-1)]
      public int is_eff
      {
        get { return _is_eff; }
        set { _is_eff = value; }
      }
      private string _off_text = "";
      [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"off_text", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
      public string off_text
      {
        get { return _off_text; }
        set { _off_text = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STRUCT_SHOP_INFO")]
    public partial class STRUCT_SHOP_INFO : global::ProtoBuf.IExtensible
    {
      public STRUCT_SHOP_INFO() {}
      
      /// <summary>
      /// id is the only required member of a shop; all the others are optional.
      /// </summary>
      private int _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
      private int _next_fresh_time = (int)-1;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"next_fresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)-1)]
      public int next_fresh_time
      {
        get { return _next_fresh_time; }
        set { _next_fresh_time = value; }
      }
      /// <summary>
      /// Slots decoded under tag 3 are appended here in wire order, each as an embedded
      /// STRUCT_SHOP_POSITION_INFO.
      /// </summary>
      private readonly global::System.Collections.Generic.List<STRUCT_SHOP_POSITION_INFO> _posistions = new global::System.Collections.Generic.List<STRUCT_SHOP_POSITION_INFO>();
      [global::ProtoBuf.ProtoMember(3, Name=@"posistions", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<STRUCT_SHOP_POSITION_INFO> posistions
      {
        get { return _posistions; }
      }
    
      /// <summary>
      /// reset_times, off and level share the -1 rule, so a shop record carrying only an id and its
      /// slots decodes with all three at -1.
      /// </summary>
      private int _reset_times = (int)-1;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reset_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)-1)]
      public int reset_times
      {
        get { return _reset_times; }
        set { _reset_times = value; }
      }
      private int _off = (int)-1;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"off", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)-1)]
      public int off
      {
        get { return _off; }
        set { _off = value; }
      }
      private int _level = (int)-1;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)-1)]
      public int level
      {
        get { return _level; }
        set { _level = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  
}
