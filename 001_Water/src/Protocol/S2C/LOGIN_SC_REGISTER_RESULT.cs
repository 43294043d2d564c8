/*
 * Holds a protobuf reply with a command number and a required int result, mapped by tag through
 * protobuf-net, with unknown tags kept in the extension object.
 */
namespace Protocol.S2C
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Collections.Generic;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "LOGIN_SC_REGISTER_RESULT")]
    public partial class LOGIN_SC_REGISTER_RESULT : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Equal to its DefaultValue of 15003, so it is not written while unchanged and is restored
        /// from this initializer on read.
        /// </summary>
        private int _cmd_id = (int)15003;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)15003)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private int _result;
        /// <summary>
        /// Required, so a result of 0 is still serialized. The class gives the values no meaning.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
