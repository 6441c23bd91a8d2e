/*
 * Defines a protobuf-net request with two optional integers at fields 1 and 2, and an extension
 * object for unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
	[Serializable, ProtoContract(Name=@"TakeStaminaRequest")]
	public class TakeStaminaRequest : IExtensible
	{
		
		/// <summary>
		/// Both members default to zero and are left off the wire when zero, so a new
		/// TakeStaminaRequest with nothing set serializes to zero bytes.
		/// </summary>
		private int _type = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private int _staminaIndex = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"staminaIndex", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int staminaIndex
		{
			get { return _staminaIndex; }
			set { _staminaIndex = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
