/*
 * Protobuf-net contract that pairs the command number 13308 at tag 1 with a required integer token
 * at tag 2 and a nested STRUCT_BATTLE_STAGE_INFO at tag 3. That type is taken from the S2C
 * namespace through the using alias.
 */
using STRUCT_BATTLE_STAGE_INFO = Protocol.S2C.STRUCT_BATTLE_STAGE_INFO;
namespace Protocol.C2S
{
    using global::System;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    
    [Serializable, ProtoContract(Name="CS_TRAVEL_CHALLENGE_BOSS_VERIFY")]
    public class CS_TRAVEL_CHALLENGE_BOSS_VERIFY : IExtensible
    {
        
        /// <summary>
        /// The token is an int because it is sent with TwosComplement varint encoding at tag 2.
        /// </summary>
        private int _token;
        
        private STRUCT_BATTLE_STAGE_INFO _info;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// This equals DefaultValue(13308), so tag 1 is omitted while the value is unchanged and is
        /// refilled by this initializer on read.
        /// </summary>
        private int _cmd_id = 13308;

        [ProtoMember(1, IsRequired=false, Name="cmd_id", DataFormat=DataFormat.TwosComplement), DefaultValue(13308)]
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
        /// Because it is required, token is written even when it is zero.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="token", DataFormat=DataFormat.TwosComplement)]
        public int token
        {
            get
            {
                return this._token;
            }
            set
            {
                this._token = value;
            }
        }

        /// <summary>
        /// DataFormat.Default on a class-typed member makes protobuf-net write info as a
        /// length-prefixed nested message of that type.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="info", DataFormat=DataFormat.Default)]
        public STRUCT_BATTLE_STAGE_INFO info
        {
            get
            {
                return this._info;
            }
            set
            {
                this._info = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
