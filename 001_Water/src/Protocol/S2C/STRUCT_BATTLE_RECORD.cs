/*
 * A protobuf-net structure with one required integer, uid, in field 1, written even when 0. The
 * IExtensible hook keeps unrecognised fields from the stream, so they survive re-serialization.
 */
using System;
using ProtoBuf;
namespace Protocol.S2C
{
  [global::ProtoBuf.ProtoContract(Name=@"STRUCT_BATTLE_RECORD")]
  [Serializable]
  public class STRUCT_BATTLE_RECORD : IExtensible
  {
    
    private int _uid;
    private IExtension extensionObject;
    public STRUCT_BATTLE_RECORD()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
