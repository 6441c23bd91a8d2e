/*
 * Defines a protobuf-net message holding one user id. Because uid is marked required, it is always
 * written to the wire, even when it is 0.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
	[ProtoContract(Name = @"KickUserNotify")]
	[Serializable]
	public class KickUserNotify : IExtensible
	{
		
		private uint _uid;
		        
		[ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public uint uid
		{
			get { return _uid; }
			set { _uid = value; }
		}

      	
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	
}
