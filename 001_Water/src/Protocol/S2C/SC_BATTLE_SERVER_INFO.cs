/*
 * Tells the client which battle server to use: a repeated list of role ids, a required server_ip
 * and server_port, and a required team_id. The role_id list is not packed, so each id goes on the
 * wire under its own tag 2. An empty list writes nothing and reads back empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol.S2C
{

	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"SC_BATTLE_SERVER_INFO")]
	public class SC_BATTLE_SERVER_INFO : global::ProtoBuf.IExtensible
	{
		public SC_BATTLE_SERVER_INFO() {}

		/// <summary>
		/// 27102 equals its DefaultValue, so it is normally omitted and the receiver sees it only
		/// through this initializer.
		/// </summary>
		private int _cmd_id = (int)27102;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(27102)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private readonly global::System.Collections.Generic.List<int> _role_id = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> role_id
		{
			get { return _role_id; }
		}

		/// <summary>
		/// This field is required and has no initializer, so it is null on a fresh instance until
		/// assigned. server_port and team_id likewise start at 0 and, being required, are written
		/// even when 0.
		/// </summary>
		private string _server_ip;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"server_ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string server_ip
		{
			get { return _server_ip; }
			set { _server_ip = value; }
		}
		private int _server_port;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"server_port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int server_port
		{
			get { return _server_port; }
			set { _server_port = value; }
		}
		private int _team_id;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"team_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int team_id
		{
			get { return _team_id; }
			set { _team_id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
