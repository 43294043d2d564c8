/*
 * Defines a protobuf-net request with the same three required ints as the award-apply request
 * (stage_id, award_type and award_id on tags 2 to 4), but with cmd_id defaulting to 13943. Nothing
 * here checks the values; whatever the caller sets is written as-is.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "CS_CLUB_STAGE_GET_APPLY_LIST_DETAIL")]
        public class CS_CLUB_STAGE_GET_APPLY_LIST_DETAIL : IExtensible
        {
            private int _stage_id;
            private int _award_type;
            private int _award_id;

            /// <summary>
            /// Holds fields read from the wire that this contract has no member for, so they are
            /// written back out if the object is reserialized.
            /// </summary>
            private IExtension extensionObject;

            public CS_CLUB_STAGE_GET_APPLY_LIST_DETAIL()
            {
            }

            /// <summary>
            /// Must equal the DefaultValue attribute. protobuf-net omits a value equal to it, and
            /// on read the missing field leaves this initializer in place.
            /// </summary>
            private int _cmd_id = 13943;

            [ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(13943)]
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
            /// TwosComplement writes a plain varint, so a negative award_type such as -1 costs ten
            /// bytes on the wire.
            /// </summary>
            [ProtoMember(3, IsRequired = true, Name = "award_type", DataFormat = DataFormat.TwosComplement)]
            public int award_type
            {
                get
                {
                    return this._award_type;
                }
                set
                {
                    this._award_type = value;
                }
            }

            [ProtoMember(4, IsRequired = true, Name = "award_id", DataFormat = DataFormat.TwosComplement)]
            public int award_id
            {
                get
                {
                    return this._award_id;
                }
                set
                {
                    this._award_id = value;
                }
            }

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
