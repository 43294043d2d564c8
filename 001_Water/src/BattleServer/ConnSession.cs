/*
 * Holds the state of one connected socket peer: a receive buffer and stream, a queue of decoded
 * protocol items, a heartbeat timestamp and an outgoing byte buffer. Outgoing messages are
 * serialized and appended to sendBuffer. With batching on they build up until Flush or an overflow
 * sends them; otherwise each goes out at once. processMessages drains recvQueue and passes each
 * item to the virtual onNetMessage for subclasses to handle. A failed send sets closeFlag, after
 * which sendMessage and Flush do nothing.
 */
using GameBase.Protocol;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;

namespace BattleServer
{
    public class ConnSession
    {
        /// <summary>
        /// Size of the receive buffer array, 64 KiB.
        /// </summary>
        public const int BufferSize = 65536;
 
        public int sessionId;
        public Socket workSocket;
        public byte[] buffer = new byte[BufferSize];

        public MemoryStream recvStream = new MemoryStream();
        public Queue<ProtocolItem> recvQueue = new Queue<ProtocolItem>();

        public bool closeFlag;

        // heart beat
        public bool heartBeatEnable;
        public DateTime heartBeatTime;

        public long recvStreamPos = 0;

        public bool batchEnable = false;

        byte[] sendBuffer = null;
        int sendBufferDefault = 4096;
        int sendBufferIdx = 0;

        /// <summary>
        /// Handlers run while the queue lock is held, so an onNetMessage override that blocks keeps
        /// recvQueue locked until it returns.
        /// </summary>
        public void processMessages()
        {
            lock (recvQueue)
            {
                while (recvQueue.Count > 0)
                {
                    ProtocolItem item = recvQueue.Dequeue();

                    onNetMessage(item);
                }
            }
        }

        public virtual void onCreated()
        {
            heartBeatEnable = false;
            heartBeatTime = DateTime.Now;
        }

        /// <summary>
        /// The base version only records the arrival time; an override that skips base leaves
        /// heartBeatTime unchanged.
        /// </summary>
        public virtual void onNetMessage(ProtocolItem item_)
        {
            heartBeatTime = DateTime.Now;
        }

        public virtual void onClose(int mode)
        {
            UnityEngine.Debug.LogErrorFormat("[NET] session[{0}] closed with mode {1}", sessionId, mode);
        }

        public void sendMessage(IExtensible protocol, bool useBatch = true)
        {
            if (closeFlag || !workSocket.Connected)
            {
                return;
            }

            ProtocolItem item = new ProtocolItem(protocol, ProtocolConf.GetIdByType(protocol.GetType()));
            // Serialization writes into this shared buffer, and its bytes are copied into
            // sendBuffer below before the method returns.
            ProtocolItem.ProtocolBuffer pbuffer = ProtocolItem.SHARED_PB;

            item.ParseItem(pbuffer);

            // A message that serializes to no bytes is dropped and nothing is queued.
            if (pbuffer.len == 0)
            {
                return;
            }

            // Example: a 4096-byte buffer holds 4000 bytes and a 200-byte message arrives, so the
            // 4000 bytes are sent and a new 4096-byte array starts. A 10000-byte message gets an
            // array of exactly 10000. A new array is allocated instead of resetting the index
            // because the pending BeginSend still reads the old one.
            if (sendBuffer == null || pbuffer.len + sendBufferIdx > sendBuffer.Length)
            {
                if (sendBuffer != null)
                {
                    workSocket.BeginSend(sendBuffer, 0, sendBufferIdx, 0, new AsyncCallback(sendCallback), this);
                }
                sendBuffer = new byte[Math.Max(pbuffer.len, sendBufferDefault)];
                sendBufferIdx = 0;
            }

            Buffer.BlockCopy(pbuffer.stream.GetBuffer(), 0, sendBuffer, sendBufferIdx, pbuffer.len);
            sendBufferIdx += pbuffer.len;

            // Batching needs both the session flag and the per-call flag. Otherwise the buffer is
            // sent now and released.
            if (batchEnable && useBatch)
            {
                return;
            }
            else
            {
                workSocket.BeginSend(sendBuffer, 0, sendBufferIdx, 0, new AsyncCallback(sendCallback), this);
                sendBuffer = null;
            }
        }

        /// <summary>
        /// Sends whatever batching has accumulated; does nothing when no buffer is pending.
        /// </summary>
        public void Flush()
        {
            if (closeFlag || !workSocket.Connected)
            {
                return;
            }

            if (sendBuffer != null)
            {
                workSocket.BeginSend(sendBuffer, 0, sendBufferIdx, 0, new AsyncCallback(sendCallback), this);
                sendBuffer = null;
            }
        }

        /// <summary>
        /// EndSend is skipped once the session is closed, and any exception marks the session
        /// closed.
        /// </summary>
        void sendCallback(IAsyncResult ar)
        {
            ConnSession session = null;
            try
            {
                session = (ConnSession)ar.AsyncState;
                if (!session.closeFlag)
                {
                    session.workSocket.EndSend(ar);
                }
            }
            catch (Exception ex)
            {
                if (session != null)
                {
                    UnityEngine.Debug.LogErrorFormat("[NET] session[{0}] closed when write:{1}", session.sessionId, ex.Message);
                    session.closeFlag = true;
                }
            }
        }

        #region check
        public bool IsStillConnected()
        {
            return true;
        }
        #endregion


        /// <summary>
        /// Flush runs first so batched bytes reach the socket before it closes. Exceptions are
        /// logged and not rethrown.
        /// </summary>
        public void close()
        {
            try
            {
                Flush();
                workSocket.Close();
            }
            catch (Exception ex)
            {
                UnityEngine.Debug.LogError(ex);
            }
        }
    }
}
