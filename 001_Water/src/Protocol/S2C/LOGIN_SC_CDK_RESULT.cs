/*
 * Holds a protobuf reply with a command number and one required int result, mapped by tag through
 * protobuf-net, with unknown tags kept in the extension object.
 */
namespace Protocol.S2C
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Collections.Generic;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "LOGIN_SC_CDK_RESULT")]
    public partial class LOGIN_SC_CDK_RESULT : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Equal to its DefaultValue of 15007, so an unchanged cmd_id is not serialized.
        /// </summary>
        private int _cmd_id = (int)15007;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)15007)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private int _result;
        /// <summary>
        /// Required, so a result of 0 is still written. The class does not define what the values
        /// mean.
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
