/*
 * Holds a mail record as a protobuf message that protobuf-net maps by tag. Only the recipient id
 * is required, and every other field has a default that is dropped from the wire when unchanged.
 * The integer fields default to -1 and the strings to empty. The reward is an optional nested
 * STRUCT_REWARD message that defaults to null, and unknown tags are kept in the extension object.
 */
namespace Protocol.R2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Collections.Generic;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "RS_MAIL_ADD")]
    public partial class RS_MAIL_ADD : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This starts equal to its DefaultValue of 61050, so it is normally not serialized, and
        /// the reader restores it from this initializer.
        /// </summary>
        private int _cmd_id = (int)61050;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)61050)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private int _rec_id;
        /// <summary>
        /// The only required field after cmd_id, so it is written even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "rec_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rec_id
        {
            get { return _rec_id; }
            set { _rec_id = value; }
        }
        /// <summary>
        /// The default of -1 is never sent. If it were, TwosComplement varint encoding would spend
        /// ten bytes on a negative int, while a value such as 3 takes one byte.
        /// </summary>
        private int _mail_type = (int)-1;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "mail_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)-1)]
        public int mail_type
        {
            get { return _mail_type; }
            set { _mail_type = value; }
        }
        /// <summary>
        /// Same -1 default rule as mail_type: a sender id left at -1 is omitted, and a reader
        /// missing tag 4 sees -1.
        /// </summary>
        private int _send_id = (int)-1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "send_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)-1)]
        public int send_id
        {
            get { return _send_id; }
            set { _send_id = value; }
        }
        /// <summary>
        /// An int with a -1 default, omitted when unchanged. The class sets no unit or epoch for
        /// it.
        /// </summary>
        private int _send_time = (int)-1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "send_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)-1)]
        public int send_time
        {
            get { return _send_time; }
            set { _send_time = value; }
        }
        /// <summary>
        /// Empty is the default for send_name, title and content, so an empty string is not
        /// written, and a missing tag reads back as empty rather than null.
        /// </summary>
        private string _send_name = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "send_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string send_name
        {
            get { return _send_name; }
            set { _send_name = value; }
        }
        private string _title = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        private string _content = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        /// <summary>
        /// A null reward is not serialized. When it is set, protobuf-net writes the STRUCT_REWARD
        /// as a nested message under tag 9, and when reading it creates the object, so callers must
        /// check for null.
        /// </summary>
        private Protocol.S2C.STRUCT_REWARD _reward = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Protocol.S2C.STRUCT_REWARD reward
        {
            get { return _reward; }
            set { _reward = value; }
        }

        /// <summary>
        /// Stores tags this class does not declare, so they are written out again when the message
        /// is re-serialized.
        /// </summary>
        global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
