/*
 * Holds a protobuf reply carrying a list of nested STRUCT_SERVER_INFO entries, a required notice
 * string and a required last_login_id. Each entry is its own message with a required id, name,
 * can_login and status, plus an optional level that defaults to 0. protobuf-net writes each entry
 * as a length-prefixed sub-message under tag 2. Both the outer message and each entry keep their
 * own unknown tags.
 */
namespace Protocol.S2C
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Collections.Generic;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "LOGIN_SC_SERVER_LIST")]
    public partial class LOGIN_SC_SERVER_LIST : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Matches its DefaultValue of 15001, so it is omitted on write until it is changed.
        /// </summary>
        private int _cmd_id = (int)15001;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)15001)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        /// <summary>
        /// Has no setter, so deserializing adds one new STRUCT_SERVER_INFO per tag-2 entry to this
        /// list in wire order, and an empty list writes nothing.
        /// </summary>
        private readonly List<LOGIN_SC_SERVER_LIST.STRUCT_SERVER_INFO> _servers = new List<LOGIN_SC_SERVER_LIST.STRUCT_SERVER_INFO>();
        [global::ProtoBuf.ProtoMember(2, Name = "servers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<LOGIN_SC_SERVER_LIST.STRUCT_SERVER_INFO> servers
        {
            get { return _servers; }
        }

        /// <summary>
        /// Required and without an initializer, so notice is null until set or read.
        /// </summary>
        private string _notice;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string notice
        {
            get { return _notice; }
            set { _notice = value; }
        }
        private int _last_login_id;
        /// <summary>
        /// A required int written even when 0. The class does not check that it matches any
        /// server_id in servers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "last_login_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int last_login_id
        {
            get { return _last_login_id; }
            set { _last_login_id = value; }
        }
        global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The outer message's store for unknown tags, separate from the one each server entry
        /// keeps.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "STRUCT_SERVER_INFO")]
        public partial class STRUCT_SERVER_INFO : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Tags restart at 1 inside this nested message, so they do not clash with the outer
            /// message's tags. server_id, server_name, can_login and status are required and always
            /// written.
            /// </summary>
            private int _server_id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "server_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int server_id
            {
                get { return _server_id; }
                set { _server_id = value; }
            }
            private string _server_name;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "server_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string server_name
            {
                get { return _server_name; }
                set { _server_name = value; }
            }
            private int _can_login;
            /// <summary>
            /// can_login and status are plain required ints, with no enum or range check in this
            /// class.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "can_login", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int can_login
            {
                get { return _can_login; }
                set { _can_login = value; }
            }
            private int _status;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int status
            {
                get { return _status; }
                set { _status = value; }
            }
            private int _level = (int)0;
            /// <summary>
            /// The only optional field in an entry: a level of 0 is not sent, and an entry without
            /// tag 5 reads as 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int level
            {
                get { return _level; }
                set { _level = value; }
            }
            global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Each server entry keeps its own unknown tags, so per-entry fields this class does
            /// not declare still pass through.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
