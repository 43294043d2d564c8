/*
 * Defines a protobuf-net request with no payload beyond cmd_id, which defaults to 13940. With that
 * default the message serializes to zero bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "CS_CLUB_STAGE_GET_INFO")]
        public class CS_CLUB_STAGE_GET_INFO : IExtensible
        {
            private IExtension extensionObject;

            public CS_CLUB_STAGE_GET_INFO()
            {
            }

            /// <summary>
            /// If this initializer and the DefaultValue drift apart, a cmd_id equal to the
            /// attribute would be skipped on write and read back as the initializer instead.
            /// </summary>
            private int _cmd_id = 13940;

            [ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(13940)]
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

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
