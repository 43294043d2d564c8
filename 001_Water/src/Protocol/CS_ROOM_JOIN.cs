/*
 * Defines a protobuf-net request with a required room_id string and two optional fields, sceret
 * and leader_id, plus cmd_id defaulting to 16001. Each optional field starts at the value named in
 * its DefaultValue attribute, so a join built without touching them writes only room_id.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "CS_ROOM_JOIN")]
        public class CS_ROOM_JOIN : IExtensible
        {
            private string _room_id;
            /// <summary>
            /// The initializer matches DefaultValue(""), so the field stays off the wire until it
            /// is given another value.
            /// </summary>
            private string _sceret = string.Empty;
            /// <summary>
            /// Starts at -1 to match its DefaultValue. An unchanged leader_id is omitted, whereas
            /// setting it to 0 writes tag 4 with a one-byte varint.
            /// </summary>
            private int _leader_id = -1;

            private IExtension extensionObject;

            public CS_ROOM_JOIN()
            {
            }

            private int _cmd_id = 16001;

            [ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(16001)]
            public int cmd_id
            {
                get
                {
                    return this._cmd_id;
                }
                set
                {
                    this._cmd_id = value;
                }
            }

            [ProtoMember(2, IsRequired = true, Name = "room_id", DataFormat = DataFormat.Default)]
            public string room_id
            {
                get
                {
                    return this._room_id;
                }
                set
                {
                    this._room_id = value;
                }
            }

            [ProtoMember(3, IsRequired = false, Name = "sceret", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string sceret
            {
                get
                {
                    return this._sceret;
                }
                set
                {
                    this._sceret = value;
                }
            }

            /// <summary>
            /// If -1 were ever written, TwosComplement would encode it as a ten-byte varint.
            /// </summary>
            [ProtoMember(4, IsRequired = false, Name = "leader_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(-1)]
            public int leader_id
            {
                get
                {
                    return this._leader_id;
                }
                set
                {
                    this._leader_id = value;
                }
            }

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
