/*
 * Defines a protobuf-net request holding one required stage_id, with cmd_id defaulting to 13942
 * and omitted from the wire while it keeps that value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "CS_CLUB_STAGE_GET_APPLY_INFO")]
        public class CS_CLUB_STAGE_GET_APPLY_INFO : IExtensible
        {
            private int _stage_id;

            private IExtension extensionObject;

            public CS_CLUB_STAGE_GET_APPLY_INFO()
            {
            }

            private int _cmd_id = 13942;

            [ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(13942)]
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

            /// <summary>
            /// Required, so protobuf-net writes it even when the value is 0; a stage_id of 0
            /// becomes a tag-2 entry rather than being dropped.
            /// </summary>
            [ProtoMember(2, IsRequired = true, Name = "stage_id", DataFormat = DataFormat.TwosComplement)]
            public int stage_id
            {
                get
                {
                    return this._stage_id;
                }
                set
                {
                    this._stage_id = value;
                }
            }

            /// <summary>
            /// Lets protobuf-net store and fetch fields it does not recognise, creating the holder
            /// only when createIfMissing is true.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
