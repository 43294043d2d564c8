/*
 * Holds a protobuf registration reply in which every field is required. There are uint fields for
 * the command number, result, auto GM id and two role ids, and strings for account, password and
 * ip. protobuf-net maps them by tag, and unknown tags are kept in the extension object.
 */
namespace Protocol.S2C
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Collections.Generic;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "LOGIN_SC_PTR_REGISTER_RESULT")]
    public partial class LOGIN_SC_PTR_REGISTER_RESULT : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A uint that defaults to 15006. It is the only optional field here, so it is the only one
        /// left off the wire while unchanged.
        /// </summary>
        private uint _cmd_id = (uint)15006;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((uint)15006)]
        public uint cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private uint _result;
        /// <summary>
        /// Required, so result is written even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private uint _auto_gm_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "auto_gm_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint auto_gm_id
        {
            get { return _auto_gm_id; }
            set { _auto_gm_id = value; }
        }
        private uint _role_id_ori;
        /// <summary>
        /// role_id_ori and role_id are two separate required uints with consecutive tags 4 and 5,
        /// and the class does not relate one to the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "role_id_ori", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint role_id_ori
        {
            get { return _role_id_ori; }
            set { _role_id_ori = value; }
        }
        private uint _role_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }
        private string _account;
        /// <summary>
        /// account, passwd and ip have no initializers, so each stays null until it is set or read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = "account", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string account
        {
            get { return _account; }
            set { _account = value; }
        }
        private string _passwd;
        /// <summary>
        /// Stored and sent as the plain string it holds. The class applies no hashing or checks.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = "passwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string passwd
        {
            get { return _passwd; }
            set { _passwd = value; }
        }
        private string _ip;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = "ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ip
        {
            get { return _ip; }
            set { _ip = value; }
        }
        global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Stores tags this class does not declare, so they survive a deserialize and re-serialize.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
