/*
 * Holds a protobuf reply whose required result is the nested EModifyPassWDResult enum rather than
 * a raw int. protobuf-net writes the enum as a varint of the values given by ProtoEnum, and
 * unknown tags go to the extension object.
 */
namespace Protocol.S2C
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Collections.Generic;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "LOGIN_SC_MODIFY_PASSWD_RESULT")]
    public partial class LOGIN_SC_MODIFY_PASSWD_RESULT : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Matches its DefaultValue of 15004, so it is skipped on write while unchanged.
        /// </summary>
        private int _cmd_id = (int)15004;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)15004)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Has no initializer, so a new instance holds 0, which is E_MODIFY_PASSWD_RESULT_SUC,
        /// until result is assigned. Because the field is required, that value is still written.
        /// </summary>
        private LOGIN_SC_MODIFY_PASSWD_RESULT.EModifyPassWDResult _result;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public LOGIN_SC_MODIFY_PASSWD_RESULT.EModifyPassWDResult result
        {
            get { return _result; }
            set { _result = value; }
        }
        global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Each ProtoEnum Value equals the C# constant, so wire numbers 0, 1 and 2 map directly to
        /// these three members.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = "EModifyPassWDResult")]
        public enum EModifyPassWDResult
        {

            [global::ProtoBuf.ProtoEnum(Name = "E_MODIFY_PASSWD_RESULT_SUC", Value = 0)]
            E_MODIFY_PASSWD_RESULT_SUC = 0,
            [global::ProtoBuf.ProtoEnum(Name = "E_MODIFY_PASSWD_RESULT_NOT_AUTH", Value = 1)]
            E_MODIFY_PASSWD_RESULT_NOT_AUTH = 1,
            [global::ProtoBuf.ProtoEnum(Name = "E_MODIFY_PASSWD_RESULT_FAILED", Value = 2)]
            E_MODIFY_PASSWD_RESULT_FAILED = 2
        }

    }
}
