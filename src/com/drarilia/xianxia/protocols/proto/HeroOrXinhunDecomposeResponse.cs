/*
 * A protobuf-net message with a required int type (field 1) followed by three repeated fields:
 * string mindIds, BagUpdateIndication.Item entries and int deleteMindTeamId. The lists are created
 * with the object and filled in place on read, so callers add to them rather than assign them.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"HeroOrXinhunDecomposeResponse")]
    public class HeroOrXinhunDecomposeResponse : IExtensible
    {
		
		private int _type;
		[ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private readonly List<string> _mindIds = new List<string>();
		[ProtoMember(2, Name = @"mindIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> mindIds
		{
			get { return _mindIds; }
		}
		private readonly List<BagUpdateIndication.Item> _items = new List<BagUpdateIndication.Item>();
		[ProtoMember(3, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BagUpdateIndication.Item> items
		{
			get { return _items; }
		}
		/// <summary>
		/// Not marked packed, so each int is written with its own tag; values are plain varints,
		/// ten bytes each if negative.
		/// </summary>
		private readonly List<int> _deleteMindTeamId = new List<int>();
		[ProtoMember(4, Name = @"deleteMindTeamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> deleteMindTeamId
		{
			get { return _deleteMindTeamId; }
		}
  
        private IExtension extensionObject;
		 IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
