/*
 * Holds a protobuf reply made entirely of required fields: unsigned ints for the command number,
 * result, auto GM id, account id and platform id, plus strings for server address, uid, account,
 * password hash, device details and device ids. protobuf-net maps each field by tag. Because the
 * fields are required, each one is written even when it is 0 or empty. Unknown tags are kept in
 * the extension object.
 */
namespace Protocol.S2C
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Collections.Generic;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "LOGIN_SC_PTR_GET_INFO_RESULT")]
    public partial class LOGIN_SC_PTR_GET_INFO_RESULT : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unlike most replies here, cmd_id is a uint. It still defaults to 15005 and is omitted on
        /// write while it keeps that value.
        /// </summary>
        private uint _cmd_id = (uint)15005;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((uint)15005)]
        public uint cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private uint _result;
        /// <summary>
        /// With uint and TwosComplement, these fields are written as plain unsigned varints, so a
        /// value such as 5 takes one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private uint _auto_gm_id;
        /// <summary>
        /// auto_gm_id and account_id are required uints with no initializer, so each starts at 0
        /// and is written even then.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "auto_gm_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint auto_gm_id
        {
            get { return _auto_gm_id; }
            set { _auto_gm_id = value; }
        }
        private uint _account_id;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "account_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint account_id
        {
            get { return _account_id; }
            set { _account_id = value; }
        }
        private string _server_ip_origin;
        /// <summary>
        /// None of the string fields in this class has an initializer, so each one is null until
        /// set or read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "server_ip_origin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string server_ip_origin
        {
            get { return _server_ip_origin; }
            set { _server_ip_origin = value; }
        }
        private string _uid;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = "uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private string _account;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = "account", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string account
        {
            get { return _account; }
            set { _account = value; }
        }
        private string _pwd_md5;
        /// <summary>
        /// Holds whatever string it is given. The class does no hashing, length check or format
        /// check on it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = "pwd_md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string pwd_md5
        {
            get { return _pwd_md5; }
            set { _pwd_md5 = value; }
        }
        private uint _platformId;
        /// <summary>
        /// The tags jump from 8 to 10, so tag 9 is unused by this class, and a tag 9 arriving on
        /// the wire ends up in the extension object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = "platformId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint platformId
        {
            get { return _platformId; }
            set { _platformId = value; }
        }
        private string _device;
        /// <summary>
        /// device, deviceType, open_uidi and apple_udid are required strings stored exactly as
        /// received, with no checks on format or length.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = "device", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string device
        {
            get { return _device; }
            set { _device = value; }
        }
        private string _deviceType;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = "deviceType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string deviceType
        {
            get { return _deviceType; }
            set { _deviceType = value; }
        }
        private string _open_uidi;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = "open_uidi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string open_uidi
        {
            get { return _open_uidi; }
            set { _open_uidi = value; }
        }
        private string _apple_udid;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = "apple_udid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string apple_udid
        {
            get { return _apple_udid; }
            set { _apple_udid = value; }
        }
        global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Keeps any unknown tags, including a tag 9, so that they are written out again when the
        /// message is serialized.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
