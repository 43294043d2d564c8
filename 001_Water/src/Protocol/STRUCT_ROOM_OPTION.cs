/*
 * Defines an empty protobuf-net message used as the option field of the room-create request. With
 * no members, it serializes to zero bytes.
 */
using System;
using ProtoBuf;

namespace Protocol
{
    namespace C2S
    {
        [Serializable, ProtoContract(Name = "STRUCT_ROOM_OPTION")]
        public class STRUCT_ROOM_OPTION : IExtensible
        {
            /// <summary>
            /// Any field read from the wire lands here.
            /// </summary>
            private IExtension extensionObject;

            public STRUCT_ROOM_OPTION()
            {
            }

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
