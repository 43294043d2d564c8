/*
 * Defines a protobuf-net message that carries one area_id and a location_x/location_y pair. All
 * three are required ints, so they are written on every message, even when 0, while cmd_id
 * normally stays off the wire. Tags 1–4 fix the wire layout, so renumbering them breaks
 * compatibility with the peer.
 */
using System;
using ProtoBuf;

namespace Protocol.S2C
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"SC_AREA_INIT")]
	public class SC_AREA_INIT : global::ProtoBuf.IExtensible
	{
		public SC_AREA_INIT() {}

		/// <summary>
		/// The 27001 initializer matches its DefaultValue attribute, so protobuf-net omits the
		/// field while it is unchanged, and a reader gets 27001 from this initializer instead; keep
		/// both values in step.
		/// </summary>
		private int _cmd_id = (int)27001;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(27001)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		private int _area_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"area_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int area_id
		{
			get { return _area_id; }
			set { _area_id = value; }
		}
		private int _location_x;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"location_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int location_x
		{
			get { return _location_x; }
			set { _location_x = value; }
		}
		private int _location_y;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"location_y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int location_y
		{
			get { return _location_y; }
			set { _location_y = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
