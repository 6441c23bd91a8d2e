/*
 * Returns granted rewards: item and mind lists with element types from BagUpdateIndication, a list
 * of int ids, and a luckyNum counter.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace com.drarilia.xianxia.protocols.proto
{
	[global::System.Serializable, ProtoContract(Name=@"GetRewardResponse")]
	public partial class GetRewardResponse : global::ProtoBuf.IExtensible
	{
		public GetRewardResponse() {}
		
		/// <summary>
		/// The capitalised wire name Item differs from the lowercase item in
		/// GetPrivilegeRewardResponse. Binary protobuf uses only the field number 1, so the name
		/// matters only for name-based formats.
		/// </summary>
		private readonly List<BagUpdateIndication.Item> _Item = new List<BagUpdateIndication.Item>();
		[global::ProtoBuf.ProtoMember(1, Name=@"Item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BagUpdateIndication.Item> Item
		{
			get { return _Item; }
		}

		private readonly List<BagUpdateIndication.Mind> _mind = new List<BagUpdateIndication.Mind>();
		[global::ProtoBuf.ProtoMember(2, Name=@"mind", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BagUpdateIndication.Mind> mind
		{
			get { return _mind; }
		}

		/// <summary>
		/// Unpacked repeated ints, each under its own field-3 tag. Nothing here ties the count of
		/// ids to the count of items or minds.
		/// </summary>
		private readonly List<int> _id = new List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> id
		{
			get { return _id; }
		}
	
		/// <summary>
		/// Omitted when 0, so a reader cannot tell a zero luckyNum from an absent one.
		/// </summary>
		private int _luckyNum = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"luckyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int luckyNum
		{
			get { return _luckyNum; }
			set { _luckyNum = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
