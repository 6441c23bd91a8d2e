/*
 * Response sent back after a strengthen operation. It reports the consumed ids, the target id with
 * its resulting exp and level, two repeated groups of BagUpdateIndication.RandomValue items, and a
 * list of integer team ids. Every field is optional or repeated, so an instance left at its
 * defaults serializes to nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
  	[ProtoContract(Name="MindStrengthenResponse")]
	[Serializable]
	public class MindStrengthenResponse : IExtensible
	{
		private readonly List<string> _useMindIds = new List<string>();
		[ProtoMember(1, Name="useMindIds", DataFormat = DataFormat.Default)]
		public List<string> useMindIds
		{
			get { return _useMindIds; }
		}

		private string _mindId = string.Empty;
		[ProtoMember(2, IsRequired=false, Name="mindId", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string mindId
		{
			get { return _mindId; }
			set { _mindId = value; }
		}

		private int _exp;
		/// <summary>
		/// TwosComplement encodes the value as a plain varint. Small non-negative values such as 5
		/// take one byte, while any negative value takes ten. A zero is not written because it
		/// matches the DefaultValue.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="exp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}

		private int _level;
		[ProtoMember(4, IsRequired=false, Name="level", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		/// <summary>
		/// Field numbers 5 and 6 keep the two groups apart on the wire even though they share an
		/// element type.
		/// </summary>
		private readonly List<BagUpdateIndication.RandomValue> _mainRandomValues = new List<BagUpdateIndication.RandomValue>();
		[ProtoMember(5, Name="mainRandomValues", DataFormat = DataFormat.Default)]
		public List<BagUpdateIndication.RandomValue> mainRandomValues
		{
			get { return _mainRandomValues; }
		}

		private readonly List<BagUpdateIndication.RandomValue> _viceRandomValues = new List<BagUpdateIndication.RandomValue>();
		[ProtoMember(6, Name="viceRandomValues", DataFormat = DataFormat.Default)]
		public List<BagUpdateIndication.RandomValue> viceRandomValues
		{
			get { return _viceRandomValues; }
		}

		private readonly List<int> _deleteMindTeamId = new List<int>();
		[ProtoMember(7, Name="deleteMindTeamId", DataFormat = DataFormat.TwosComplement)]
		public List<int> deleteMindTeamId
		{
			get { return _deleteMindTeamId; }
		}
    
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
