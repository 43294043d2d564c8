/*
 * Holds one protobuf message that protobuf-net reads and writes by the tag numbers on its
 * properties. It carries a command number, a list of participant ints, a required broad_num, and
 * two argument lists, one of ints and one of strings. Any unknown tags read from the wire are kept
 * in an extension object, so they are written out again when the message is serialized.
 */
namespace Protocol.R2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Collections.Generic;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "RS_BATTLE_BROADCAST")]
    public partial class RS_BATTLE_BROADCAST : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The initializer matches the DefaultValue, so protobuf-net leaves an unchanged cmd_id off
        /// the wire, and a reader that sees no tag 1 keeps 61071 from this initializer.
        /// </summary>
        private int _cmd_id = (int)61071;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)61071)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// The list is created up front and has no setter, so deserializing adds each tag-2 value
        /// to this same list, and an empty list writes nothing.
        /// </summary>
        private readonly List<int> _participants = new List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = "participants", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> participants
        {
            get { return _participants; }
        }

        private int _broad_num;
        /// <summary>
        /// Because this is required, it is written even when 0, unlike the optional cmd_id.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "broad_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int broad_num
        {
            get { return _broad_num; }
            set { _broad_num = value; }
        }
        /// <summary>
        /// Repeated int and string arguments travel as two separate lists, and nothing in this
        /// class ties their lengths or order to each other or to broad_num.
        /// </summary>
        private readonly List<int> _argsint = new List<int>();
        [global::ProtoBuf.ProtoMember(4, Name = "argsint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> argsint
        {
            get { return _argsint; }
        }

        private readonly List<string> _argsstirng = new List<string>();
        [global::ProtoBuf.ProtoMember(5, Name = "argsstirng", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> argsstirng
        {
            get { return _argsstirng; }
        }
        global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
