/*
 * Defines a protobuf-net request carrying a stage_id, award_type and award_id, plus a cmd_id that
 * defaults to 13941. Callers fill the three ints and hand the object to a serializer. Fields the
 * contract does not declare are kept in the extension object, so they survive a read and rewrite.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "CS_CLUB_STAGE_AWARD_APPLY")]
        public class CS_CLUB_STAGE_AWARD_APPLY : IExtensible
        {
            private int _stage_id;
            private int _award_type;
            private int _award_id;

            /// <summary>
            /// Backing store for unknown wire fields; it stays null until protobuf-net asks for it
            /// with createIfMissing set.
            /// </summary>
            private IExtension extensionObject;

            public CS_CLUB_STAGE_AWARD_APPLY()
            {
            }

            /// <summary>
            /// Kept equal to the DefaultValue below, so an unchanged cmd_id is left off the wire
            /// and restored from this initializer on read.
            /// </summary>
            private int _cmd_id = 13941;

            [ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(13941)]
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
            /// IsRequired makes protobuf-net write these ints even when they are zero, so a
            /// stage_id of 0 is still sent.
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
