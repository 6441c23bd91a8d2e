/*
 * A protobuf-net message with two optional scalars and four repeated fields under tags 1 through
 * 6: heroIds, heroId, rebirth, mindIds, BagUpdateIndication.Item entries and Skill entries. No
 * field is required, so a fresh instance serializes to nothing.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"HeroRebirthResponse")]
    public class HeroRebirthResponse : IExtensible
    {
		
		/// <summary>
		/// heroIds (repeated, tag 1) and heroId (single, tag 2) are distinct fields; mixing them up
		/// changes which tag a value travels under.
		/// </summary>
		private readonly List<string> _heroIds = new List<string>();
		[ProtoMember(1, Name = @"heroIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> heroIds
		{
			get { return _heroIds; }
		}

		private string _heroId = string.Empty;
		[ProtoMember(2, IsRequired = false, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string heroId
		{
			get { return _heroId; }
			set { _heroId = value; }
		}

		/// <summary>
		/// Optional with default 0, so a rebirth of 0 is never sent and a missing field reads back
		/// as 0.
		/// </summary>
		private int _rebirth = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"rebirth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rebirth
		{
			get { return _rebirth; }
			set { _rebirth = value; }
		}
		private readonly List<string> _mindIds = new List<string>();
		[ProtoMember(4, Name = @"mindIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> mindIds
		{
			get { return _mindIds; }
		}
		private readonly List<BagUpdateIndication.Item> _items = new List<BagUpdateIndication.Item>();
		[ProtoMember(5, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BagUpdateIndication.Item> items
		{
			get { return _items; }
		}
		/// <summary>
		/// Skill elements are written as length-delimited sub-messages, one tagged entry each, in
		/// list order.
		/// </summary>
		private readonly List<Skill> _heroSkills = new List<Skill>();
		[ProtoMember(6, Name = @"heroSkills", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Skill> heroSkills
		{
			get { return _heroSkills; }
		}
  
        private IExtension extensionObject;
		 IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
