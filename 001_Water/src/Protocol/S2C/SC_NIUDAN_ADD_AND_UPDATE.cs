/*
 * A server-to-client protobuf-net message that lists per-id draw state plus one refresh time. Each
 * list entry is a nested contract encoded as an embedded message under tag 2, and inside it the
 * tags are 1, 2, 4, 5 and 6. protobuf-net orders the wire by tag number, not by declaration order,
 * so the out-of-order declarations below do not change the format. Optional ints start at -1 and
 * are skipped while they still hold -1.
 */
namespace Protocol.S2C
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_NIUDAN_ADD_AND_UPDATE")]
  public partial class SC_NIUDAN_ADD_AND_UPDATE : global::ProtoBuf.IExtensible
  {
    public SC_NIUDAN_ADD_AND_UPDATE() {}
    
    private int _cmd_id = (int)21101;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)21101)]
    public int cmd_id
    {
      get { return _cmd_id; }
      set { _cmd_id = value; }
    }
    /// <summary>
    /// A read-only reference: deserializing into an existing instance appends to this list rather
    /// than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<STRUCT_NIUDAN_INFO> _niudans = new global::System.Collections.Generic.List<STRUCT_NIUDAN_INFO>();
    [global::ProtoBuf.ProtoMember(2, Name=@"niudans", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<STRUCT_NIUDAN_INFO> niudans
    {
      get { return _niudans; }
    }
  
    /// <summary>
    /// Declared after the list but tagged 3. The value stays -1 when the sender omitted the field.
    /// </summary>
    private int _next_refresh_time = (int)-1;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"next_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)-1)]
    public int next_refresh_time
    {
      get { return _next_refresh_time; }
      set { _next_refresh_time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STRUCT_NIUDAN_INFO")]
    public partial class STRUCT_NIUDAN_INFO : global::ProtoBuf.IExtensible
    {
      public STRUCT_NIUDAN_INFO() {}
      
      private int _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
      /// <summary>
      /// Required, so a count of zero is still sent explicitly.
      /// </summary>
      private int _free_draw_times;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"free_draw_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int free_draw_times
      {
        get { return _free_draw_times; }
        set { _free_draw_times = value; }
      }
    
      /// <summary>
      /// Tag 5 comes before tag 4 only in the source. Because -1 is never emitted, a reader cannot
      /// tell an explicit -1 from an omitted field.
      /// </summary>
      private int _next_special_qualtiy = (int)-1;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"next_special_qualtiy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)-1)]
      public int next_special_qualtiy
      {
        get { return _next_special_qualtiy; }
        set { _next_special_qualtiy = value; }
      }
      private int _next_special_times = (int)-1;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"next_special_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)-1)]
      public int next_special_times
      {
        get { return _next_special_times; }
        set { _next_special_times = value; }
      }
      /// <summary>
      /// Required tag 4, declared last; it is always written, including when it is 0.
      /// </summary>
      private int _next_avalible_time;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"next_avalible_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int next_avalible_time
      {
        get { return _next_avalible_time; }
        set { _next_avalible_time = value; }
      }
      /// <summary>
      /// No member of this entry uses tag 3, so a field 3 that arrives inside an entry is kept in
      /// this extension object instead of being lost.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  
}
