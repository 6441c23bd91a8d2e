/*
 * Carries no fields and encodes to an empty body; sending the message is itself the request, and
 * any unrecognised tags are kept in the extension object.
 */
using System;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto{
	[Serializable, ProtoContract(Name="BattleTimesRecoveryRequest")]
	public class BattleTimesRecoveryRequest : IExtensible
	{
        private IExtension extensionObject;


        public BattleTimesRecoveryRequest()
        {
        }
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
