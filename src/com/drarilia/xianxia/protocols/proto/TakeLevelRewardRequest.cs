/*
 * Defines a request with two required integers and a response with an optional string and a
 * repeated list of submessages, all mapped to protobuf fields by attribute. Both classes keep
 * fields they do not recognize in an extension object, so those fields survive a round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace com.drarilia.xianxia.protocols.proto
{
	[Serializable, ProtoContract(Name=@"TakeLevelRewardRequest")]
	public class TakeLevelRewardRequest : IExtensible
	{
		
		private int _type;
		/// <summary>
		/// type and missionId are required, so both are written even when zero.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private int _missionId;
		[ProtoMember(2, IsRequired = true, Name=@"missionId", DataFormat = DataFormat.TwosComplement)]
		public int missionId
		{
			get { return _missionId; }
			set { _missionId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

	}
	[Serializable, ProtoContract(Name=@"TakeLevelRewardResponse")]
	public class TakeLevelRewardResponse : IExtensible
	{
		
		/// <summary>
		/// Starts as the empty string, matching DefaultValue(""). An empty reward is therefore not
		/// written, and an absent field reads back as the empty string.
		/// </summary>
		private string _reward = string.Empty;
		[ProtoMember(1, IsRequired = false, Name=@"reward", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		private readonly List<BagUpdateIndication.Mind> _mind = new List<BagUpdateIndication.Mind>();
		[ProtoMember(2, Name=@"mind", DataFormat = DataFormat.Default)]
		public List<BagUpdateIndication.Mind> mind
		{
			get { return _mind; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

	}
}
