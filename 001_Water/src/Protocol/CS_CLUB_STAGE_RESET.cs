/*
 * Defines a protobuf-net request naming one stage by a required stage_id, with cmd_id defaulting
 * to 13944 and written only when changed.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "CS_CLUB_STAGE_RESET")]
        public class CS_CLUB_STAGE_RESET : IExtensible
        {
            /// <summary>
            /// Starts at 0 and has no DefaultValue; because the member is required, that 0 is still
            /// serialized if the caller never sets it.
            /// </summary>
            private int _stage_id;

            private IExtension extensionObject;

            public CS_CLUB_STAGE_RESET()
            {
            }

            private int _cmd_id = 13944;

            [ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(13944)]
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
            /// Hands protobuf-net the lazily created store for unknown fields, so they round-trip
            /// through this object.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
