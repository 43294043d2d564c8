using UnityEngine;

namespace Water
{
	/// <summary>
	/// Speech input, reached from Lua through Main.voiceRecog. Recording and recognition need the phone's
	/// microphone and speech service; without them (as here) the system never comes up: init reports false,
	/// nothing records and no text is recognised.
	/// </summary>
	public class VoiceRecognition : MonoBehaviour
	{
		public delegate void InitCallback(bool success);
		public delegate void GetVoiceStrCallback(string text);
		public delegate void RecordCallback(AudioClip clip, string name, byte[] data, int value1, int value2, int value3);

		/// <summary>
		/// True once init has brought the speech service up.
		/// </summary>
		public bool systemInited;

		public void init(InitCallback callback)
		{
			systemInited = false;
			if (callback != null)
			{
				callback(systemInited);
			}
		}

		/// <summary>
		/// Hands the text recognised in the recorded voice data to the callback; none without a speech service.
		/// </summary>
		public void getVoiceStr(byte[] voiceData, GetVoiceStrCallback callback)
		{
			if (callback != null)
			{
				callback(null);
			}
		}

		/// <summary>
		/// False: there is no microphone to record from.
		/// </summary>
		public bool startRecording()
		{
			return false;
		}

		/// <summary>
		/// Nothing was recorded, so the callback gets no clip.
		/// </summary>
		public void endRecording(RecordCallback callback)
		{
		}

		/// <summary>
		/// The speech service's strings; null without one.
		/// </summary>
		public string getStrAccess(string str1, string str2)
		{
			return null;
		}

		public string getStrText(string str1, string str2, string str3, byte[] voiceData, string str4, string str5)
		{
			return null;
		}
	}
}
