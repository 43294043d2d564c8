/*
 * Holds a protobuf login reply with two required ints, result and cdk, and an optional gm_auth
 * that defaults to 0. protobuf-net maps the fields by tag, and unknown tags are kept in the
 * extension object.
 */
namespace Protocol.S2C
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Collections.Generic;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "LOGIN_SC_LOGIN_RESULT")]
    public partial class LOGIN_SC_LOGIN_RESULT : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Equal to its DefaultValue of 15000, so it is not serialized while unchanged.
        /// </summary>
        private int _cmd_id = (int)15000;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)15000)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private int _result;
        /// <summary>
        /// result and cdk are both required and written even when 0. Each is a plain int with no
        /// range checks here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private int _cdk;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "cdk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cdk
        {
            get { return _cdk; }
            set { _cdk = value; }
        }
        /// <summary>
        /// Optional with a default of 0, so a gm_auth of 0 is omitted and a reply without tag 4
        /// reads as 0.
        /// </summary>
        private int _gm_auth = (int)0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "gm_auth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gm_auth
        {
            get { return _gm_auth; }
            set { _gm_auth = value; }
        }
        global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
