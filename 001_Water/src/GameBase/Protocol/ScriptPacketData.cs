/*
 * Builds a frame from an already-encoded script payload, with the same header as
 * ProtocolItem.ParseItem: total length, then packetId, then the payload bytes.
 */
using System.IO;
using GameBase.Protocol;
using ProtoBuf;

namespace GameBase.Protocol
{
    public class ScriptPacketData
    {
        public LuaStringBuffer data;
        public uint packetId;

        public void ParseItem(ProtocolItem.ProtocolBuffer pb)
        {
            var ptr = data.buffer;
            pb.len = ptr.Length + ProtocolConf.PROTOCOL_HEAD_LENGTH;
            pb.writer.Seek(0, SeekOrigin.Begin);
            pb.writer.Write(pb.len);
            pb.writer.Write(packetId);
            pb.writer.Write(ptr);
        }
    }
}
