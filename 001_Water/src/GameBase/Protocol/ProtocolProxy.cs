/*
 * Keeps a single TCP connection to a server, writing outgoing messages to it and splitting the
 * incoming byte stream into messages. Instance makes the one proxy on first use. Connect opens the
 * socket, starts a background thread that reads it, and reports the outcome to connectedHandler.
 * Each received packet is posted through Observers.Facade: deserialized when ProtocolConf knows a
 * C# type for its id, otherwise passed on raw as a ScriptPacketData.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using ProtoBuf;
using UnityEngine;

namespace GameBase.Protocol
{
    /// <summary>
    /// The client's connection to a server: sends messages in the framing ProtocolItem writes, and
    /// hands each message it receives to Observers.Facade under its protocol id as a string (one with no
    /// C# message class, for Lua, under ScriptPacketNotification).
    /// </summary>
    public class ProtocolProxy
    {
        public delegate void ConnectedHandler(bool connected);

        private static ProtocolProxy _instance;

        public static ProtocolProxy Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ProtocolProxy();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Called by Connect with whether the connection was made.
        /// </summary>
        public ConnectedHandler connectedHandler;

        private Socket _socket;
        private readonly ProtocolItem.ProtocolBuffer _sendBuffer = new ProtocolItem.ProtocolBuffer();

        public bool Connected
        {
            get { return _socket != null && _socket.Connected; }
        }

        public void Connect(string host, int port)
        {
            Socket socket = new Socket(SocketType.Stream, ProtocolType.Tcp);
            bool connected = false;
            try
            {
                // Blocks until the connection is made or refused; only SocketException is caught,
                // and a failure leaves connected false.
                socket.Connect(host, port);
                socket.NoDelay = true;
                connected = true;
            }
            catch (SocketException e)
            {
                Debug.LogError("[NET] connect to " + host + ":" + port + " failed: " + e.Message);
            }

            if (connected)
            {
                _socket = socket;
                Thread receiver = new Thread(Receive);
                receiver.IsBackground = true;
                // The socket goes in as thread state, so this thread keeps reading it even if a
                // later Connect replaces _socket.
                receiver.Start(socket);
            }

            if (connectedHandler != null)
            {
                connectedHandler(connected);
            }
        }

        /// <summary>
        /// The notification a received packet with no C# message class goes out under, as a ScriptPacketData
        /// for Lua.
        /// </summary>
        public const string ScriptPacketNotification = "ScriptPacket";

        public void SendScriptPacket(ScriptPacketData packet)
        {
            if (!Connected)
            {
                Debug.LogError("[NET] not connected, dropped script packet " + packet.packetId);
                return;
            }

            // _sendBuffer is shared, so filling and sending it happen in one locked step and two
            // senders never mix their bytes.
            lock (_sendBuffer)
            {
                packet.ParseItem(_sendBuffer);
                // GetBuffer returns the stream's whole backing array, which may be longer than the
                // packet, so only the first len bytes are sent.
                _socket.Send(_sendBuffer.stream.GetBuffer(), 0, _sendBuffer.len, SocketFlags.None);
            }
        }

        public void SendProtocol(IExtensible protocol)
        {
            if (!Connected)
            {
                Debug.LogError("[NET] not connected, dropped " + protocol);
                return;
            }

            lock (_sendBuffer)
            {
                new ProtocolItem(protocol).ParseItem(_sendBuffer);
                _socket.Send(_sendBuffer.stream.GetBuffer(), 0, _sendBuffer.len, SocketFlags.None);
            }
        }

        /// <summary>
        /// Runs on its own thread: reads int32 length | uint32 id | body packets, which may arrive
        /// several in one read or one over several reads, until the connection ends.
        /// </summary>
        private void Receive(object state)
        {
            Socket socket = (Socket)state;
            // A packet larger than this buffer still works, because reads pile up in pending until
            // the whole length has arrived.
            byte[] buffer = new byte[65536];
            MemoryStream pending = new MemoryStream();
            try
            {
                int read;
                while ((read = socket.Receive(buffer)) > 0)
                {
                    pending.Write(buffer, 0, read);
                    // GetBuffer's array can be longer than the data written, so the bounds below
                    // use pending.Length and never data.Length.
                    byte[] data = pending.GetBuffer();
                    int pos = 0;
                    while (pending.Length - pos >= ProtocolConf.PACKGE_LEN)
                    {
                        // The length counts the header too: pos advances by it, and the body is
                        // length minus PROTOCOL_HEAD_LENGTH bytes.
                        int length = BitConverter.ToInt32(data, pos);
                        // A length under the header size would give a negative body or move pos by
                        // zero or less. The stream is then treated as broken, and the catch below
                        // ends the connection.
                        if (length < ProtocolConf.PROTOCOL_HEAD_LENGTH)
                        {
                            throw new InvalidDataException("invalid package length " + length);
                        }
                        if (pending.Length - pos < length)
                        {
                            break;
                        }

                        uint id = BitConverter.ToUInt32(data, pos + ProtocolConf.PACKGE_LEN);
                        Type type = ProtocolConf.GetTypeByID(id);
                        if (type == null)
                        {
                            ScriptPacketData packet = new ScriptPacketData();
                            packet.packetId = id;
                            // ToArray copies the body out of the receive buffer into the packet's
                            // own array.
                            packet.data = new LuaStringBuffer(new MemoryStream(data, pos + ProtocolConf.PROTOCOL_HEAD_LENGTH, length - ProtocolConf.PROTOCOL_HEAD_LENGTH).ToArray());
                            // Called on the receive thread, not on the thread that called Connect.
                            Observers.Facade.Instance.SendNotification(ScriptPacketNotification, packet);
                        }
                        else
                        {
                            MemoryStream body = new MemoryStream(data, pos + ProtocolConf.PROTOCOL_HEAD_LENGTH, length - ProtocolConf.PROTOCOL_HEAD_LENGTH);
                            // The notification name is the id in decimal, so id 1001 goes out as
                            // "1001".
                            Observers.Facade.Instance.SendNotification(id.ToString(), Serializer.NonGeneric.Deserialize(type, body));
                        }
                        pos += length;
                    }

                    // Bytes of an unfinished packet move to a fresh stream starting at 0. For
                    // example, a 100-byte read holding one 60-byte packet dispatches that packet
                    // and keeps the other 40 bytes here.
                    MemoryStream rest = new MemoryStream();
                    rest.Write(data, pos, (int)pending.Length - pos);
                    pending = rest;
                }
            }
            catch (Exception e)
            {
                // Also catches the invalid-length exception and anything that SendNotification or
                // Deserialize throws; each of these ends the connection.
                Debug.LogError("[NET] connection closed: " + e.Message);
            }
            socket.Close();
        }
    }
}
