/*
 * Defines a protobuf-net request with a single optional integer at field 1 and an extension object
 * for unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
	[Serializable, ProtoContract(Name=@"TakeStrongHoldRewardRequest")]
	public class TakeStrongHoldRewardRequest : IExtensible
	{
		
		/// <summary>
		/// A cellId of 0 is not written, so the request then serializes to zero bytes.
		/// </summary>
		private int _cellId = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"cellId", DataFormat = DataFormat.TwosComplement)]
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
