/*
 * Holds a protobuf reply that pairs a required int result with optional connection and resource
 * fields: ip, port, role_id, res_server_addr, res_version, version and update_url. protobuf-net
 * maps each field by tag. Any optional field still at its default, empty for strings and 0 for
 * ints, is left off the wire and reads back as that default. Unknown tags are kept in the
 * extension object.
 */
namespace Protocol.S2C
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Collections.Generic;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "LOGIN_SC_CHOOSE_RESULT")]
    public partial class LOGIN_SC_CHOOSE_RESULT : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Initialized to its DefaultValue of 15002, so it is omitted on write until changed.
        /// </summary>
        private int _cmd_id = (int)15002;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)15002)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private int _result;
        /// <summary>
        /// The only required field after the defaults, so result is always serialized, even as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Defaults to empty rather than null, so a reply without tag 3 gives an empty ip, and
        /// callers can test for empty instead of null.
        /// </summary>
        private string _ip = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ip
        {
            get { return _ip; }
            set { _ip = value; }
        }
        private int _port = (int)0;
        /// <summary>
        /// A port of 0 is treated as the default and is not sent. A reader cannot tell a 0 port
        /// from a missing one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int port
        {
            get { return _port; }
            set { _port = value; }
        }
        private int _role_id = (int)0;
        /// <summary>
        /// Same rule as port: role_id 0 is dropped on write and reads back as 0 when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }
        /// <summary>
        /// The three string fields res_server_addr, res_version and version each fall back to empty
        /// when missing. The class does not parse or compare their contents.
        /// </summary>
        private string _res_server_addr = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "res_server_addr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string res_server_addr
        {
            get { return _res_server_addr; }
            set { _res_server_addr = value; }
        }
        private string _res_version = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "res_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string res_version
        {
            get { return _res_version; }
            set { _res_version = value; }
        }
        private string _version = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string version
        {
            get { return _version; }
            set { _version = value; }
        }
        private string _update_url = string.Empty;
        /// <summary>
        /// The last optional field. An empty update_url is not written, and an absent one reads as
        /// empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "update_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string update_url
        {
            get { return _update_url; }
            set { _update_url = value; }
        }
        global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
