/*
 * Nested protobuf-net contracts for a battle set-up: a list of teams, each with its own soldiers
 * and a list of waves, and each wave with further soldiers. Soldiers carry only a DataID, and the
 * same STRUCT_SOLDIER type appears both directly under a team and inside its waves. All lists are
 * created empty and read-only, so deserialization appends to them, and absent tags leave them
 * empty rather than null.
 */
namespace Protocol.S2C
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Battle set-up sent with a stage start. Only the teams, their soldiers and their waves of
	/// soldiers are read in the code (the battle crypto key sums every soldier DataID).
	/// </summary>
	[Serializable, ProtoContract(Name=@"STRUCT_BATTLE_INFO")]
	public class STRUCT_BATTLE_INFO : IExtensible
	{
		public STRUCT_BATTLE_INFO() {}
		
		/// <summary>
		/// Teams keep the order in which they arrive on the wire, so an index into this list is a
		/// team's position in the message.
		/// </summary>
		private readonly List<STRUCT_TEAM> _teams = new List<STRUCT_TEAM>();
		[ProtoMember(1, Name=@"teams", DataFormat = DataFormat.Default)]
		public List<STRUCT_TEAM> teams
		{
			get { return _teams; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		[Serializable, ProtoContract(Name=@"STRUCT_TEAM")]
		public class STRUCT_TEAM : IExtensible
		{
			public STRUCT_TEAM() {}
			
			/// <summary>
			/// Holds a team's own soldiers at tag 1, kept apart from the soldiers inside its waves
			/// at tag 2.
			/// </summary>
			private readonly List<STRUCT_SOLDIER> _Soldiers = new List<STRUCT_SOLDIER>();
			[ProtoMember(1, Name=@"Soldiers", DataFormat = DataFormat.Default)]
			public List<STRUCT_SOLDIER> Soldiers
			{
				get { return _Soldiers; }
			}
			private readonly List<STRUCT_WAVE> _Waves = new List<STRUCT_WAVE>();
			[ProtoMember(2, Name=@"Waves", DataFormat = DataFormat.Default)]
			public List<STRUCT_WAVE> Waves
			{
				get { return _Waves; }
			}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
		[Serializable, ProtoContract(Name=@"STRUCT_WAVE")]
		public class STRUCT_WAVE : IExtensible
		{
			public STRUCT_WAVE() {}
			
			private readonly List<STRUCT_SOLDIER> _Soldiers = new List<STRUCT_SOLDIER>();
			[ProtoMember(1, Name=@"Soldiers", DataFormat = DataFormat.Default)]
			public List<STRUCT_SOLDIER> Soldiers
			{
				get { return _Soldiers; }
			}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
		[Serializable, ProtoContract(Name=@"STRUCT_SOLDIER")]
		public class STRUCT_SOLDIER : IExtensible
		{
			public STRUCT_SOLDIER() {}
			
			/// <summary>
			/// Absent and zero read the same here: a DataID of 0 is never written, and a missing
			/// tag leaves 0.
			/// </summary>
			private int _DataID = default(int);
			[ProtoMember(1, IsRequired = false, Name=@"DataID", DataFormat = DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int DataID
			{
				get { return _DataID; }
				set { _DataID = value; }
			}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}
}
