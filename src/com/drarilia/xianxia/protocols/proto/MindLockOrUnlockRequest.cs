/*
 * Request carrying one required string id as field 1. Because the field is required, protobuf-net
 * writes it even when it holds an empty value.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
  	[ProtoContract(Name="MindLockOrUnlockRequest")]
	[Serializable]
	public class MindLockOrUnlockRequest : IExtensible
	{
		/// <summary>
		/// Has no initializer, so it starts as null rather than empty.
		/// </summary>
		private string _mindId;
		[ProtoMember(1, IsRequired=true, Name="mindId", DataFormat = DataFormat.Default)]
		public string mindId
		{
			get { return _mindId; }
			set { _mindId = value; }
		}
    
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
