/*
 * Protobuf-net contract that carries the command number 12302 at tag 1 and two required integers,
 * map_id at tag 2 and chest_index at tag 3.
 */
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_TRAVEL_OPEN_CHEST")]
    public class CS_TRAVEL_OPEN_CHEST : IExtensible
    {
        
        private int _map_id;
        
        private int _chest_index;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// This equals DefaultValue(12302), so protobuf-net leaves tag 1 out while the value is
        /// unchanged. A reader without tag 1 keeps this initializer.
        /// </summary>
        private int _cmd_id = 12302;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(12302)]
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
        /// Because it is required, map_id is written even when it is zero.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="map_id", DataFormat=DataFormat.TwosComplement)]
        public int map_id
        {
            get
            {
                return this._map_id;
            }
            set
            {
                this._map_id = value;
            }
        }

        /// <summary>
        /// This is required as well and encoded as a plain varint. An index of 0 is still sent, and
        /// a negative one takes ten bytes.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="chest_index", DataFormat=DataFormat.TwosComplement)]
        public int chest_index
        {
            get
            {
                return this._chest_index;
            }
            set
            {
                this._chest_index = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
