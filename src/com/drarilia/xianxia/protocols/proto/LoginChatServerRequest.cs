/*
 * Defines a protobuf-net message carrying one server id. A value of 0 matches the default and is
 * not serialized.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.drarilia.xianxia.protocols.proto
{
	[ProtoContract(Name = @"LoginChatServerRequest")]
	[Serializable]
	public class LoginChatServerRequest : IExtensible
	{
		private int _serverId;
		/// <summary>
		/// TwosComplement writes a plain varint, so serverId 5 takes one byte, while any negative
		/// id is sign-extended to ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = @"serverId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int serverId
		{
			get { return _serverId; }
			set { _serverId = value; }
		}
      	private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
