/*
 * Receives chat updates from the server, decodes their voice data into AudioClips kept per
 * channel, and lets callers fetch a clip by channel and token. The constructor registers
 * OnChatUpdateAdd for the chat update message, and Dispose removes that observer. After each
 * update, every channel's queue is cut to maxChatQueueSize entries, oldest first. sendChatMessage
 * compresses outgoing voice bytes and sends them, and the static GetChatBubbleMsgData rewrites
 * emoji tags for chat bubbles without touching the queues.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using GameBase.Util;
using GameBase.Protocol;
using Observers.Interfaces;
using Protocol.C2S;
using Protocol.S2C;

namespace Water
{
    /// <summary>
    /// Pairs a server voice token with its decoded clip; clip stays null when the voice data is
    /// missing or fails the checks.
    /// </summary>
    public class ChatMessage
    {
        public int token;
        public AudioClip clip;
    }

    // 气泡聊天数据
    public class BubbleChatMsgData
    {
        // 表情大小
        public int expCharSize = 0;
        // 表情个数
        public int expCharNum = 0;
        public string replacedMsg = string.Empty;
    }

    public class ChatMediator : BaseMediator
    {
        public ChatMediator()
        {
            // 聊天更新0204
            Observers.Facade.Instance.RegisterObserver(GameBase.Protocol.ProtocolConf.GetIdByType(typeof(SC_CHAT_UPDATE_AND_ADD)).ToString(),
                new Func<Observers.Interfaces.INotification, bool>(OnChatUpdateAdd));
        }

        private int _maxChatQueueSize = 10;
        public int maxChatQueueSize
        {
            get { return _maxChatQueueSize; }
        }

        int _clientChatId = 0;
        Dictionary<int, List<ChatMessage>> _allChats = new Dictionary<int, List<ChatMessage>>();

        public bool IsRecvVoiceReq = false;

        public override void Dispose()
        {
            
            Observers.Facade.Instance.RemoveObserver(GameBase.Protocol.ProtocolConf.GetIdByType(typeof(SC_CHAT_UPDATE_AND_ADD)).ToString(),
                new Func<Observers.Interfaces.INotification, bool>(OnChatUpdateAdd));
            base.Dispose();
        }

        // 0204
        private bool OnChatUpdateAdd(Observers.Interfaces.INotification note)
        {
            // Set on every update; nothing in this class sets it back to false.
            IsRecvVoiceReq = true;
            SC_CHAT_UPDATE_AND_ADD protoMsg = note.Body as SC_CHAT_UPDATE_AND_ADD;
            STRUCT_CHAT_VOICE voiceInfo;
            List<ChatMessage> voiceMessageList;
            // A channel seen for the first time gets its list stored before the loop, even if the
            // message carries no voices.
            _allChats.TryGetValue(protoMsg.chat_chanel, out voiceMessageList);
            if (null == voiceMessageList)
            {
                voiceMessageList = new List<ChatMessage>();
                _allChats[protoMsg.chat_chanel] = voiceMessageList;
            }
            for (int i = 0; i < protoMsg.voices.Count; ++i)
            {
                voiceInfo = protoMsg.voices[i];

                ChatMessage message = new ChatMessage();
                message.token = voiceInfo.voice_token;

                if (voiceInfo.voice_byte != null && voiceInfo.voice_byte.Length > 0)
                {
                    // The decompressed bytes are read as 16-bit PCM, and the check voice_cnt <=
                    // length / 2 makes sure they hold enough samples; for example, 32000 bytes
                    // allow at most 16000 samples.
                    byte[] wavBytes = ZipUtil.Decompress(voiceInfo.voice_byte, -1);

                    if (wavBytes != null && voiceInfo.voice_cnt > 0 && voiceInfo.voice_freq > 0
                        && voiceInfo.voice_cnt <= wavBytes.Length / 2)
                    {
					    float[] floatBuffer; 
					    SampleRateDll.convertPCMInt16ToFloat(wavBytes, voiceInfo.voice_cnt, out floatBuffer);
                        // Creates an unnamed mono clip of voice_cnt samples at voice_freq Hz that
                        // is not streamed.
                        AudioClip audioClip = AudioClip.Create("", voiceInfo.voice_cnt, 1, voiceInfo.voice_freq, false);
                        audioClip.SetData(floatBuffer, 0);
					    message.clip = audioClip;
                    }
                }

                // Messages are queued even without a clip, so a token lookup finds them but
                // returns null.
                voiceMessageList.Add(message);
            }

            // Trims every channel, not only the one just updated.
            clearChatChannel();

            return true;
        }

        void clearChatChannel()
        {
            List<ChatMessage> messageQueue;
            var itor = _allChats.GetEnumerator();
            while (itor.MoveNext())
            {
                messageQueue = itor.Current.Value;
                // Drops from the front, the oldest end; for example, 13 entries lose three and
                // keep the newest 10.
                while (messageQueue.Count > maxChatQueueSize)
                {
                    messageQueue.RemoveAt(0);
                }
            }
        }

        public AudioClip findChatVoiceClip(int channelId_, int token_)
        {
            List<ChatMessage> messageQueue;
            _allChats.TryGetValue(channelId_, out messageQueue);
            if (null != messageQueue)
            {
                // A linear scan returns the clip of the first message with a matching token, and
                // gives null for an unknown channel or token.
                for (int i = 0; i < messageQueue.Count; ++i)
                {
                    ChatMessage message = messageQueue[i];
                    if (message.token == token_)
                    {
                        return message.clip; 
                    }
                }
            }

            return null;
        }

        // 发消息
        public void sendChatMessage(int channelId_, int receiverId_, string voiceTxt_, byte[] voiceBytes_, int voiceCnt_, int voiceFreq_, int voiceSecs_)
        {
            // Voice bytes are compressed before sending, and voice_cnt and voice_freq travel with
            // them so a receiver can rebuild the clip the way OnChatUpdateAdd does.
            byte[] compressBytes = ZipUtil.Compress(voiceBytes_);

            CS_CHAT_SEND_MESSAGE sendMsg = new CS_CHAT_SEND_MESSAGE();

            sendMsg.chat_chanel = channelId_;
            sendMsg.message = new STRUCT_CHAT_MESSAGE();
            sendMsg.message.receiver_id = receiverId_;
            sendMsg.message.type = 2;
            sendMsg.message.voice_txt = voiceTxt_;
            sendMsg.message.voice_byte = compressBytes;
            sendMsg.message.voice_cnt = voiceCnt_;
            sendMsg.message.voice_freq = voiceFreq_;
            sendMsg.message.voice_second = voiceSecs_;

            ProtocolProxy.Instance.SendProtocol(sendMsg);
        }

        #region 显示聊天气泡

        /// <summary>
        /// 获取气泡显示数据
        /// </summary>
        /// <returns>气泡显示数据</returns>
        /// <param name="txt_">原始聊天信息，后台发过过</param>
        /// <param name="color16_">表情颜色</param>
        public static BubbleChatMsgData GetChatBubbleMsgData(string txt_, string color16_ = "")
        {
            // An empty color defaults to FFFFFF, a color shorter than six characters returns null,
            // and a longer one is used as given.
            if(string.IsNullOrEmpty(color16_)){
                color16_ = "FFFFFF";
            }
            if(color16_.Length < 6){
                return null;
            }

            BubbleChatMsgData bcmData = new BubbleChatMsgData();

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(txt_);

			// 起始位置
            int index = -1;
			// 字符长度
            int len = 0;
			// 已经替换字符数
            int totalLen = 0;
			// 原始字符串正在搜索索引
            int startIndex = 0;
            // totalLen counts source characters removed and totalExpWidth counts characters
            // inserted, so index - totalLen + totalExpWidth turns a position in txt_ into the
            // matching position in the builder.
            int totalExpWidth = 0;
            string expId = string.Empty;
            int id;

            while (true)
            {
                // Each search starts just past the previous tag, so tags are handled left to
                // right.
                index = txt_.IndexOf("<sp=", startIndex);
                if (index != -1)
                {
                    // With no closing '>' the IndexOf gives -1 and len becomes -index, which is
                    // zero or less, so the loop stops and the tag is left as written.
                    len = txt_.IndexOf('>', index + 1) - index + 1;
                    if (len > 0)
                    {
                        stringBuilder.Remove(index - totalLen + totalExpWidth, len);
                        // The id is the text between the four-character "<sp=" and the closing
                        // '>', which is len - 5 characters.
                        expId = txt_.Substring(index + 4, len - 5);
                        stringBuilder.Insert(index - totalLen + totalExpWidth,
                            string.Format("<color=#{0}><size=28><sprite={1}></size></color>", 
                            color16_, txt_.Substring(index + 4, len - 5)));

                        totalLen += len;
                        // 42 plus the color length is the replacement length without the id, e.g.
                        // 48 for a six-character color. "<sp=12>" (7 chars) then becomes 50 chars.
                        totalExpWidth = totalExpWidth + 42 + color16_.Length + len - 5;
                        startIndex = index + len;

                        // The id must be a decimal integer, otherwise int.Parse throws.
                        id = int.Parse(expId);
                        // An id of 10 or more adds 45 to the width and a smaller one adds 44; for
                        // example, "<sp=3>" and "<sp=12>" give expCharSize 89 and expCharNum 2.
                        if (id / 10 > 0)
                        {
                            bcmData.expCharSize += 45;
                        }
                        else
                        {
                            bcmData.expCharSize += 44;
                        }
                        bcmData.expCharNum++;
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }
            }

            bcmData.replacedMsg = stringBuilder.ToString();
            return bcmData;
        }

        #endregion
    }
}
