/*
 * Server message listing completed guide ids, the guide and step now in progress, a list of extra
 * integers and a first-fight field. Every scalar starts at -1 and every list starts empty.
 * protobuf-net writes a scalar only when it differs from -1, so an absent field reads back as -1.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"SC_GUIDE_UPDATE_AND_ADD")]
	public partial class SC_GUIDE_UPDATE_AND_ADD : IExtensible
	{
		public SC_GUIDE_UPDATE_AND_ADD() {}
		
		private int _cmd_id = (int)20027;
		[ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)20027)]
		public int cmd_id
		{
			get { return _cmd_id; }
			set { _cmd_id = value; }
		}
		/// <summary>
		/// The list is read-only, and protobuf-net appends decoded entries into it, so callers fill
		/// it with Add rather than replacing it. An empty list writes nothing.
		/// </summary>
		private readonly List<int> _complete_guide_id = new List<int>();
		[ProtoMember(2, Name=@"complete_guide_id", DataFormat = DataFormat.TwosComplement)]
		public List<int> complete_guide_id
		{
			get { return _complete_guide_id; }
		}
			
		/// <summary>
		/// A stored -1 is never written, and any other value is. With TwosComplement, any other
		/// negative value, such as -2, takes ten bytes as a varint.
		/// </summary>
		private int _guiding_id = (int)-1;
		[ProtoMember(3, IsRequired = false, Name=@"guiding_id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)-1)]
		public int guiding_id
		{
			get { return _guiding_id; }
			set { _guiding_id = value; }
		}
		private int _guiding_step = (int)-1;
		[ProtoMember(4, IsRequired = false, Name=@"guiding_step", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)-1)]
		public int guiding_step
		{
			get { return _guiding_step; }
			set { _guiding_step = value; }
		}
		private readonly List<int> _special_numbers = new List<int>();
		[ProtoMember(5, Name=@"special_numbers", DataFormat = DataFormat.TwosComplement)]
		public List<int> special_numbers
		{
			get { return _special_numbers; }
		}
			
		/// <summary>
		/// The same -1 convention applies, so a real value of -1 cannot be told apart from a field
		/// that was not sent.
		/// </summary>
		private int _is_complete_first_fight = (int)-1;
		[ProtoMember(6, IsRequired = false, Name=@"is_complete_first_fight", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)-1)]
		public int is_complete_first_fight
		{
			get { return _is_complete_first_fight; }
			set { _is_complete_first_fight = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
