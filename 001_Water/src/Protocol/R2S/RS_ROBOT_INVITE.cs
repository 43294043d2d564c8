/*
 * Holds a protobuf message with a command number and two required fields: an int robot_id and a
 * string room_id. protobuf-net reads and writes them by tag number, and unknown tags go to the
 * extension object.
 */
namespace Protocol.R2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Collections.Generic;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "RS_ROBOT_INVITE")]
    public partial class RS_ROBOT_INVITE : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Matches its DefaultValue of 61100, so it is skipped on write while unchanged and
        /// restored from this initializer on read.
        /// </summary>
        private int _cmd_id = (int)61100;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)61100)]
        public int cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }
        private int _robot_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "robot_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int robot_id
        {
            get { return _robot_id; }
            set { _robot_id = value; }
        }
        /// <summary>
        /// No initializer here, so room_id is null until it is set or read, unlike the optional
        /// strings elsewhere that default to empty.
        /// </summary>
        private string _room_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string room_id
        {
            get { return _room_id; }
            set { _room_id = value; }
        }
        global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
