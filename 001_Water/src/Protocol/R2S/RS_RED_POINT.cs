/*
 * Holds a small protobuf message with a command number and two required ints, number and is_on,
 * that protobuf-net maps by tag. Unknown tags are kept in the extension object.
 */
namespace Protocol.R2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Collections.Generic;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "RS_RED_POINT")]
    public partial class RS_RED_POINT : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Equal to its DefaultValue of 61070, so it is not written while unchanged and is filled
        /// from this initializer when absent.
        /// </summary>
        private int _cmd_id = (int)61070;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)61070)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private int _number;
        /// <summary>
        /// Both number and is_on are required, so each is written even when 0. is_on is a plain
        /// int, and the class does not limit it to 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int number
        {
            get { return _number; }
            set { _number = value; }
        }
        private int _is_on;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "is_on", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int is_on
        {
            get { return _is_on; }
            set { _is_on = value; }
        }
        global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
