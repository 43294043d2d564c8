/*
 * Frames protobuf messages for sending. ProtocolItem pairs a message with its numeric id, and
 * ParseItem serializes it into a ProtocolBuffer, where the writer and the stream share one
 * MemoryStream. The body is written after a reserved header gap, then the header is filled with
 * the total length and the id. Clone copies a message through a serialize-then-deserialize round
 * trip, and ValueTransfer is a string-keyed bag of values.
 */
using System.Collections.Generic;
using System.IO;
using GameBase.Protocol;
using ProtoBuf;

// ReSharper disable once CheckNamespace

namespace GameBase.Protocol
{
    public class ProtocolItem
    {
        /// <summary>
        /// One buffer shared by all callers, and each ParseItem overwrites its contents and len, so
        /// a frame must be used before the next one is built.
        /// </summary>
        public static ProtocolBuffer SHARED_PB = new ProtocolBuffer();

        public ProtocolItem(IExtensible protocol)
        {
            // With a null message, ProtocolId stays 0 and Protocol stays null, which ParseItem
            // then reports as len 0.
            if (protocol != null)
            {
                ProtocolId = ProtocolConf.GetIdByType(protocol.GetType());
                Protocol = protocol;
            }
        }

        public ProtocolItem(IExtensible protocol_, uint protocolId_)
        {
            ProtocolId = protocolId_;
            Protocol = protocol_;
        }

        public ProtocolItem()
            : this(null)
        {
        }

        public uint ProtocolId { get; set; }

        public IExtensible Protocol { get; set; }

        public void ParseItem(ProtocolBuffer pb)
        {
            if (Protocol == null)
            {
                // A len of 0 means there is no frame, and the stream is left as it was.
                pb.len = 0;
                return;
            }

            pb.writer.Seek(ProtocolConf.PROTOCOL_HEAD_LENGTH, SeekOrigin.Begin);
            Serializer.NonGeneric.Serialize(pb.stream, Protocol);
            // len counts header plus body, so a 20-byte body gives PROTOCOL_HEAD_LENGTH + 20;
            // bytes past len left by an earlier, longer frame are not cleared.
            pb.len = (int)pb.stream.Position;
            pb.writer.Seek(0, SeekOrigin.Begin);
            // The header is written last because the length is known only after serializing: first
            // an int length, then the uint id.
            pb.writer.Write(pb.len);
            pb.writer.Write(ProtocolId);
        }

        public override string ToString()
        {
            return string.Format("ProtocolId:{0}, _protocol:[{1}]", ProtocolId,
                Protocol != null ? Protocol.ToString() : "nullProtocol");
        }

        public static T Clone<T>(T proto) where T : IExtensible
        {
            using (var stream = new MemoryStream())
            {
                Serializer.NonGeneric.Serialize(stream, proto);
                // Rewinding lets deserialization read the bytes just written, and the result is a
                // separate object rebuilt from the serialized fields.
                stream.Position = 0;
                var i = (T)Serializer.NonGeneric.Deserialize(typeof(T), stream);
                return i;
            }
        }

        public class ProtocolBuffer
        {
            public MemoryStream stream;
            public BinaryWriter writer;
            public int len;

            public ProtocolBuffer()
            {
                stream = new MemoryStream(4096);
                writer = new BinaryWriter(stream);
                len = 0;
            }
        }
    }
}

public class ValueTransfer {
    private Dictionary<string, object> dic;
    public ValueTransfer() {
        dic = new Dictionary<string, object>();
    }
 
    public ValueTransfer(string key, object value) {
        dic = new Dictionary<string, object>();
        DictionaryUtils.AddOrReplace(dic, key, value);
    }

    public void AddOrReplace(string key, object value) {
        DictionaryUtils.AddOrReplace(dic, key, value);
    }

    public object Get(string key) {
        object value;
        // Missing keys and stored nulls both return null.
        if (dic.TryGetValue(key, out value) && value != null) {
           return value;
        }
        return null;
    }
}
