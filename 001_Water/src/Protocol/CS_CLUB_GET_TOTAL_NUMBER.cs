/*
 * Defines a protobuf-net request that carries only a cmd_id. Its serialized body is empty unless
 * cmd_id is changed from its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "CS_CLUB_GET_TOTAL_NUMBER")]
        public class CS_CLUB_GET_TOTAL_NUMBER : IExtensible
        {
            private IExtension extensionObject;

            public CS_CLUB_GET_TOTAL_NUMBER()
            {
            }

            /// <summary>
            /// The initializer must match the DefaultValue below. protobuf-net skips writing 13945,
            /// and a reader using this contract gets 13945 back from this initializer.
            /// </summary>
            private int _cmd_id = 13945;

            [ProtoMember(1, IsRequired = false, Name = "cmd_id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(13945)]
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
