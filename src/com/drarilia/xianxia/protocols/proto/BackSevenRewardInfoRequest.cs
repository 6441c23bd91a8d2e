/*
 * Declares no fields, so it serializes to an empty body and only its message type carries meaning;
 * any unknown tags received are kept in the extension object.
 */
using System;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto{
	[Serializable, ProtoContract(Name="BackSevenRewardInfoRequest")]
	public class BackSevenRewardInfoRequest : IExtensible
	{
        private IExtension extensionObject;


        public BackSevenRewardInfoRequest()
        {
        }
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
