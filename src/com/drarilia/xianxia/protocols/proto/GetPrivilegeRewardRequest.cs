/*
 * Requests a privilege reward chosen by a vipLevel and a type, both marked required.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
	[global::System.Serializable, ProtoContract(Name=@"GetPrivilegeRewardRequest")]
	public partial class GetPrivilegeRewardRequest : global::ProtoBuf.IExtensible
	{
		public GetPrivilegeRewardRequest() {}
		
		private int _vipLevel;
		/// <summary>
		/// IsRequired true makes protobuf-net write these fields even when they are 0. A zero
		/// vipLevel still appears as the bytes 0x08 0x00, unlike the optional fields elsewhere in
		/// these messages.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int vipLevel
		{
			get { return _vipLevel; }
			set { _vipLevel = value; }
		}
		private int _type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
