/*
 * Defines a protobuf-net message reporting an equipment id and whether it is locked. Default
 * values are left off the wire.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.drarilia.xianxia.protocols.proto
{
	[ProtoContract(Name = @"LockEquipResponse")]
	[Serializable]
	public class LockEquipResponse : IExtensible
	{
        /// <summary>
        /// It starts as empty rather than null, to match DefaultValue(""), so an absent field reads
        /// back as an empty string and an empty id is not written.
        /// </summary>
        private string _equipId = string.Empty;
	
		[ProtoMember(1, IsRequired = false, Name = @"equipId", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string equipId
		{
			get { return _equipId; }
			set { _equipId = value; }
		}
		
		
		private bool _lock;
	
		[ProtoMember(2, IsRequired = false, Name = @"lock", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool @lock
		{
			get { return _lock; }
			set { _lock = value; }
		}
      	
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
