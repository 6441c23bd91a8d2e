/*
 * Defines a protobuf-net message with no fields, so an instance serializes to zero bytes. Its
 * extension object only keeps unknown fields read from the wire.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
	[ProtoContract(Name = @"LoadAllSamellRequest")]
	[Serializable]
    public class LoadAllSamellRequest : IExtensible
	{
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
