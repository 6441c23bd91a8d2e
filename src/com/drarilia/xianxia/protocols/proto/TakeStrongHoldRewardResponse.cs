/*
 * Defines a protobuf-net response with two repeated submessage lists and one optional integer,
 * plus an extension object for unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace com.drarilia.xianxia.protocols.proto
{
	[Serializable, ProtoContract(Name=@"TakeStrongHoldRewardResponse")]
	public class TakeStrongHoldRewardResponse : IExtensible
	{
		
		/// <summary>
		/// Both lists are readonly and never null. Empty lists write nothing, and a protobuf reader
		/// accepts fields 1 and 2 in any order.
		/// </summary>
		private readonly List<BagUpdateIndication.Item> _items = new List<BagUpdateIndication.Item>();
		[ProtoMember(1, Name=@"items", DataFormat = DataFormat.Default)]
		public List<BagUpdateIndication.Item> items
		{
			get { return _items; }
		}
	
		private readonly List<BagUpdateIndication.Mind> _minds = new List<BagUpdateIndication.Mind>();
		[ProtoMember(2, Name=@"minds", DataFormat = DataFormat.Default)]
		public List<BagUpdateIndication.Mind> minds
		{
			get { return _minds; }
		}
		/// <summary>
		/// A zero cellId is omitted and reads back as zero.
		/// </summary>
		private int _cellId = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"cellId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int cellId
		{
			get { return _cellId; }
			set { _cellId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
