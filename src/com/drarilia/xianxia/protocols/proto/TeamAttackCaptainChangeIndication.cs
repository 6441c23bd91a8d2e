/*
 * Defines a protobuf-net message with one required integer at field 1 and an extension object for
 * unknown fields.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
	[Serializable, ProtoContract(Name=@"TeamAttackCaptainChangeIndication")]
	public class TeamAttackCaptainChangeIndication : IExtensible
	{
		
		private int _uid;
		/// <summary>
		/// Required, so uid is written even when zero.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
		public int uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

	}
}
