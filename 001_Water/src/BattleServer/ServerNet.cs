/*
 * Accepts TCP clients on a background thread, builds one session object per connection from the
 * type passed to startNet, and turns the bytes each client sends into protocol items queued on
 * that session. startNet must run first: it stores the port and session type and starts the
 * listener thread. Socket callbacks run outside the main loop, so the shared session list and each
 * session's receive queue are filled under locks. processMessages, called repeatedly from the main
 * loop, runs each session's own processing, checks connection and heartbeat, and closes and
 * removes sessions whose closeFlag is set.
 */
using GameBase.Protocol;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace BattleServer
{
    public class ServerNet
    {
        /// <summary>
        /// Written by AcceptCallback and read or changed by processMessages and closeAllSession;
        /// every access locks the list itself.
        /// </summary>
        private static List<ConnSession> allConns = new List<ConnSession>();

        /// <summary>
        /// Holds the listener loop until AcceptCallback signals, so only one BeginAccept is posted
        /// at a time.
        /// </summary>
        public static ManualResetEvent allDone = new ManualResetEvent(false);
        private static Thread _connThread;

        private static int _port;
        private static Type _connSessionType = null;
        /// <summary>
        /// Source of session ids; startNet resets it to 0 and AcceptCallback pre-increments it, so
        /// the first session gets id 1.
        /// </summary>
        static int _connSessionInc = 0;

        /// <summary>
        /// Runs on _connThread and loops for good; it ends only if Bind, Listen or BeginAccept
        /// throws, in which case the error is logged and the thread exits.
        /// </summary>
        public static void StartListening()
        {
            // Establish the local endpoint for the socket.
            IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Any, _port);

            UnityEngine.Debug.Log("start listening at 0.0.0.0:" + _port);

            // Create a TCP/IP socket.
            Socket listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

            // Bind the socket to the local endpoint and listen for incoming connections.
            try
            {
                listener.Bind(localEndPoint);
                // Up to 100 pending connections may wait in the backlog before being accepted.
                listener.Listen(100);

                while (true)
                {
                    // Set the event to nonsignaled state.
                    allDone.Reset();

                    // Start an asynchronous socket to listen for connections.
                    UnityEngine.Debug.Log("Waiting for a connection...");
                    listener.BeginAccept(new AsyncCallback(AcceptCallback), listener);

                    // Wait until a connection is made before continuing.
                    allDone.WaitOne();
                }
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogError(e);
            }
        }

        /// <summary>
        /// Signals first so the listener can post the next accept while this connection is still
        /// being set up.
        /// </summary>
        public static void AcceptCallback(IAsyncResult ar)
        {
            // Signal the main thread to continue.
            allDone.Set();

            // Get the socket that handles the client request.
            Socket listener = (Socket)ar.AsyncState;
            Socket handler = listener.EndAccept(ar);
            handler.NoDelay = true;

            // Create the state object.
            UnityEngine.Debug.Log("client connected");

            // The stored type must derive from ConnSession and have a public parameterless
            // constructor, or creation throws or yields null.
            ConnSession session = Activator.CreateInstance(_connSessionType) as ConnSession;
            session.sessionId = ++_connSessionInc;
            session.workSocket = handler;
            session.onCreated();

            // The first receive is posted before the session joins allConns, so ReadCallback may
            // run on a session the main loop has not yet seen.
            handler.BeginReceive(session.buffer, 0, ConnSession.BufferSize, 0, new AsyncCallback(ReadCallback), session);

            lock (allConns)
            {
                allConns.Add(session);
            }
        }

        /// <summary>
        /// Each package starts with PACKGE_LEN header bytes whose first four hold an Int32 total
        /// length including the header, followed by a UInt32 protocol id and a protobuf body.
        /// recvStream gathers raw bytes across callbacks and recvStreamPos marks the start of the
        /// first package not yet parsed.
        /// </summary>
        public static void ReadCallback(IAsyncResult ar)
        {
            ConnSession session = (ConnSession)ar.AsyncState;
            Socket handler = session.workSocket;

            // Read data from the client socket. A reset or closed socket throws here; like a read
            // of 0 bytes, it ends the session below, as sendCallback does for writes.
            int bytesRead = 0;
            try
            {
                bytesRead = handler.EndReceive(ar);
            }
            catch (Exception ex)
            {
                UnityEngine.Debug.LogErrorFormat("[NET] session[{0}] read failed:{1}", session.sessionId, ex.Message);
            }
            if (bytesRead > 0)
            {
                // recive
                session.recvStream.Position = session.recvStream.Length;
                // Appends at the end, then rewinds to the first unparsed byte so parsing resumes
                // where the previous callback stopped.
                session.recvStream.Write(session.buffer, 0, bytesRead);
                session.recvStream.Position = session.recvStreamPos;

                byte[] _header = new byte[ProtocolConf.PACKGE_LEN];

                while (session.recvStream.Length - session.recvStream.Position >= ProtocolConf.PACKGE_LEN)
                {
                    // step 1
                    session.recvStreamPos = session.recvStream.Position;
                    session.recvStream.Read(_header, 0, ProtocolConf.PACKGE_LEN);

                    BinaryReader hreader = new BinaryReader(new MemoryStream(_header));
                    // BinaryReader reads little-endian, so the length prefix must be sent
                    // little-endian.
                    int packageLength = hreader.ReadInt32();

                    // A package longer than one receive buffer is refused, so that no header can
                    // make the session buffer without end.
                    if (packageLength < ProtocolConf.PACKGE_LEN + sizeof(uint) || packageLength < ProtocolConf.PROTOCOL_HEAD_LENGTH || packageLength > ConnSession.BufferSize)
                    {
                        // Returning here posts no further receive; the session stops reading and
                        // is removed by processMessages once it sees closeFlag.
                        hreader.Close();
                        UnityEngine.Debug.LogErrorFormat("[NET] session[{0}] closed with invalid package length {1}", session.sessionId, packageLength);
                        session.closeFlag = true;
                        return;
                    }

                    // step2
                    if (session.recvStream.Length - session.recvStream.Position >= packageLength - ProtocolConf.PACKGE_LEN)
                    {
                        //pos = 0
                        session.recvStreamPos = 0;

                        // Holds the rest of the package after the header: the protocol id and the
                        // body.
                        _header = new byte[packageLength - ProtocolConf.PACKGE_LEN];
                        session.recvStream.Read(_header, 0, packageLength - ProtocolConf.PACKGE_LEN);

                        hreader = new BinaryReader(new MemoryStream(_header));
                        ProtocolItem item = new ProtocolItem();
                        item.ProtocolId = hreader.ReadUInt32();
                        // With PACKGE_LEN 4 and PROTOCOL_HEAD_LENGTH 8, a packageLength of 30
                        // gives 26 bytes after the header, 4 for the id and 22 for the body.
                        packageLength -= ProtocolConf.PROTOCOL_HEAD_LENGTH;

                        byte[] protoBuf = new byte[packageLength];
                        hreader.Read(protoBuf, 0, packageLength);
                        using (MemoryStream ms = new MemoryStream(protoBuf))
                        {
                            Type type = ProtocolConf.GetTypeByID(item.ProtocolId);
                            if (type == null)
                            {
                                // An unknown id is only logged; the item is still queued below
                                // with no Protocol set.
                                UnityEngine.Debug.LogError("未配置ID为" + item.ProtocolId + "的协议"
                                                  + " , 不含包头长：" + _header.Length + "字节");
                            }
                            else
                            {
                                try
                                {
                                    // A type that does not implement IExtensible yields null here
                                    // instead of throwing.
                                    item.Protocol = ProtoBuf.Serializer.NonGeneric.Deserialize(type, ms) as IExtensible;
                                }
                                catch (Exception ex)
                                {
                                    hreader.Close();
                                    UnityEngine.Debug.LogErrorFormat("[NET] session[{0}] closed with bad protocol {1}:{2}", session.sessionId, item.ProtocolId, ex.Message);
                                    session.closeFlag = true;
                                    return;
                                }
                            }
                        }
                        // Locked because this callback thread fills the queue while the session is
                        // handled from the main loop.
                        lock (session.recvQueue)
                        {
                            session.recvQueue.Enqueue(item);
                        }
                        hreader.Close();
                    }
                    else
                    {
                        // rollback
                        session.recvStream.Position = session.recvStreamPos;
                        // The header is read again in full on the next callback, once more bytes
                        // have arrived.
                        hreader.Close();
                        break;
                    }
                }

                // Saved so the next callback resumes at this package boundary.
                session.recvStreamPos = session.recvStream.Position;

                // cut
                if ((session.recvStream.Position == session.recvStream.Length))
                {
                    // The stream is emptied only when every byte is parsed; a trailing partial
                    // package keeps the whole stream, parsed bytes included, until a later
                    // callback ends exactly on a boundary.
                    session.recvStream.SetLength(0);
                    session.recvStreamPos = 0;
                }

                // Re-arms the read only after parsing, so callbacks for one session never overlap.
                handler.BeginReceive(session.buffer, 0, ConnSession.BufferSize, 0, new AsyncCallback(ReadCallback), session);
            }
            else
            {
                UnityEngine.Debug.LogErrorFormat("[NET] session[{0}] closed when read", session.sessionId);
                // A zero-byte read or a failed EndReceive lands here; no receive is posted again.
                session.closeFlag = true;
            }
        }

        /// <summary>
        /// Must be called once before processMessages does any work; it also resets the session id
        /// counter.
        /// </summary>
        public static void startNet(Type connSessionType_, int port_)
        {
            _port = port_;
            _connSessionType = connSessionType_;
            _connSessionInc = 0;

            _connThread = new Thread(StartListening);
            _connThread.Start();
        }

        public static void processMessages()
        {
            // Does nothing until startNet has set the session type.
            if (_connSessionType == null)
            {
                return;
            }

            lock (allConns)
            {
                int allConnsCount = allConns.Count;
                for (int i = 0; i < allConnsCount; ++i)
                {
                    ConnSession session = allConns[i];

                    session.processMessages();

                    if (!session.IsStillConnected())
                    {
                        UnityEngine.Debug.LogErrorFormat("[NET] session[{0}] is not connected any more", session.sessionId);
                        session.closeFlag = true;
                    }
                    else if (session.heartBeatEnable)
                    {
                        //检查是否超时
                        if ((DateTime.Now - session.heartBeatTime).TotalSeconds > 20)
                        {
                            UnityEngine.Debug.LogErrorFormat("[NET] session[{0}] no packet within last 10s", session.sessionId);
                            session.closeFlag = true;
                        }
                    }

                    if (session.closeFlag)
                    {
                        // Closes found here pass reason 0, while closeAllSession passes 1.
                        session.onClose(0);
                        session.close();
                        allConns.RemoveAt(i);
                        // Stepping i and the count back makes the element that moved into slot i
                        // get visited next, and keeps the loop within the shortened list.
                        --i;
                        --allConnsCount;
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Closes every listed session with reason 1 and empties the list; the listener thread
        /// keeps accepting new clients.
        /// </summary>
        public static void closeAllSession()
        {
            lock (allConns)
            {
                int allConnsCount = allConns.Count;
                for (int i = 0; i < allConnsCount; ++i)
                {
                    ConnSession session = allConns[i];
                    session.onClose(1);
                    session.close();
                }
                allConns.Clear();
            }
        }
    }
}
