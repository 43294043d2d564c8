/*
 * Holds a broadcast message with the same shape as RS_BATTLE_BROADCAST but without the
 * participants list, so broad_num, argsint and argsstirng sit at tags 2, 3 and 4 instead of 3, 4
 * and 5. Because the tags differ, bytes written as one of these two classes do not read back
 * correctly as the other.
 */
namespace Protocol.R2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Collections.Generic;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "RS_BROADCAST")]
    public partial class RS_BROADCAST : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// When cmd_id still equals its default of 61060 it is not serialized, and a reader without
        /// tag 1 falls back on this initializer.
        /// </summary>
        private int _cmd_id = (int)61060;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)61060)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private int _broad_num;
        /// <summary>
        /// Required, so it is always written, including a value of 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "broad_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int broad_num
        {
            get { return _broad_num; }
            set { _broad_num = value; }
        }
        /// <summary>
        /// Filled by appending during deserialization, because there is no setter, and left off the
        /// wire when empty.
        /// </summary>
        private readonly List<int> _argsint = new List<int>();
        [global::ProtoBuf.ProtoMember(3, Name = "argsint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> argsint
        {
            get { return _argsint; }
        }

        private readonly List<string> _argsstirng = new List<string>();
        [global::ProtoBuf.ProtoMember(4, Name = "argsstirng", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> argsstirng
        {
            get { return _argsstirng; }
        }
        global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
