using System;
using GameBase.Protocol;
using Observers.Interfaces;

namespace Water
{
	/// <summary>
	/// The packets Lua builds and reads itself (those with no C# message class): Lua hands its packets
	/// here to go to the server, and after initPacketHandler each such packet that arrives is handed to
	/// the Lua function handleServerPacket(packetId, data) on the main thread.
	/// </summary>
	public static class LuaPacketData
	{
		public const string LuaHandlerName = "handleServerPacket";

		public static bool initPacketHandlerFinished = false;

		private static readonly Func<INotification, bool> _observer = OnScriptPacket;

		public static void initPacketHandler()
		{
			Observers.Facade.Instance.RegisterObserver(ProtocolProxy.ScriptPacketNotification, _observer);
			initPacketHandlerFinished = true;
		}

		public static void finalizePacketHandler()
		{
			Observers.Facade.Instance.RemoveObserver(ProtocolProxy.ScriptPacketNotification, _observer);
			initPacketHandlerFinished = false;
		}

		private static bool OnScriptPacket(INotification note)
		{
			handleServerPacket(note.Body as ScriptPacketData);
			return true;
		}

		public static void handleServerPacket(ScriptPacketData packet_)
		{
			LuaScriptMgr.Instance.CallLuaFunction(LuaHandlerName, packet_.packetId, packet_.data);
		}

		public static void sendServerPacket(uint packetId_, LuaStringBuffer data_)
		{
			ScriptPacketData packet = new ScriptPacketData();
			packet.packetId = packetId_;
			packet.data = data_;
			ProtocolProxy.Instance.SendScriptPacket(packet);
		}

		/// <summary>
		/// Without a server: the packet comes straight back to Lua as if the server had sent it.
		/// </summary>
		public static void testSendServerPacket(uint packetId_, LuaStringBuffer data_)
		{
			ScriptPacketData packet = new ScriptPacketData();
			packet.packetId = packetId_;
			packet.data = data_;
			handleServerPacket(packet);
		}
	}
}
