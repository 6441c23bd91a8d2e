/*
 * Lists random hero pools as repeated RandPool sub-messages under field 1, each carrying a
 * required id and endTime.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
	[global::System.Serializable, ProtoContract(Name=@"GetRandHeroInfoResponse")]
	public partial class GetRandHeroInfoResponse : global::ProtoBuf.IExtensible
	{
		public GetRandHeroInfoResponse() {}
		
		private readonly List<RandPool> _randPool = new List<RandPool>();
		[global::ProtoBuf.ProtoMember(1, Name=@"randPool", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<RandPool> randPool
		{
			get { return _randPool; }
		}

			
		[global::System.Serializable, ProtoContract(Name=@"RandPool")]
		public partial class RandPool : global::ProtoBuf.IExtensible
		{
			public RandPool() {}
			
			/// <summary>
			/// Both RandPool fields are required, so they are written even when zero. For example,
			/// a pool with id 0 and endTime 0 still costs 0x08 0x00 0x10 0x00, four bytes, rather
			/// than an empty sub-message.
			/// </summary>
			private int _id;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int id
			{
				get { return _id; }
				set { _id = value; }
			}
			private int _endTime;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int endTime
			{
				get { return _endTime; }
				set { _endTime = value; }
			}
			private IExtension extensionObject;
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
			
		/// <summary>
		/// The outer message's extension store, kept apart from the one each RandPool holds.
		/// </summary>
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
