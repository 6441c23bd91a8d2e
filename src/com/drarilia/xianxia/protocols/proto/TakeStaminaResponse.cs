/*
 * Defines a protobuf-net response with two optional integers and a repeated list of submessages,
 * plus an extension object for unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace com.drarilia.xianxia.protocols.proto
{
	[Serializable, ProtoContract(Name=@"TakeStaminaResponse")]
	public class TakeStaminaResponse : IExtensible
	{
		
		/// <summary>
		/// staminaIndex and state are skipped when zero, so a receiver cannot tell an explicit 0
		/// from an absent field.
		/// </summary>
		private int _staminaIndex = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"staminaIndex", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int staminaIndex
		{
			get { return _staminaIndex; }
			set { _staminaIndex = value; }
		}
		private int _state = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}
		/// <summary>
		/// Readonly and filled in place by the deserializer. Each element is its own
		/// length-delimited field-3 record.
		/// </summary>
		private readonly List<BagUpdateIndication.Item> _items = new List<BagUpdateIndication.Item>();
		[ProtoMember(3, Name=@"items", DataFormat = DataFormat.Default)]
		public List<BagUpdateIndication.Item> items
		{
			get { return _items; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
