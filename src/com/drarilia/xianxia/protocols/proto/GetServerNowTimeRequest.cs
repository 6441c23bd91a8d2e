/*
 * Asks for the server's current time. With no declared fields, it serializes to zero bytes unless
 * extension data has been captured on it.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
	[global::System.Serializable, ProtoContract(Name=@"GetServerNowTimeRequest")]
	public partial class GetServerNowTimeRequest : global::ProtoBuf.IExtensible
	{
		public GetServerNowTimeRequest() {}
		
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
