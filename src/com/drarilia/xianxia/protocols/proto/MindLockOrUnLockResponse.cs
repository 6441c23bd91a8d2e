/*
 * Holds the server's reply to a lock or unlock of one entry: the entry's id and the resulting lock
 * flag. Both fields are optional, so protobuf-net writes each one only when it differs from its
 * declared default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
  	[ProtoContract(Name="MindLockOrUnLockResponse")]
	[Serializable]
	public class MindLockOrUnLockResponse : IExtensible
	{
		private string _mindId = string.Empty;
		[ProtoMember(1, IsRequired=false, Name="mindId", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string mindId
		{
			get { return _mindId; }
			set { _mindId = value; }
		}

		/// <summary>
		/// A false value matches the DefaultValue, so it is not written, and a reader with no field
		/// 2 gets false.
		/// </summary>
		private bool _isLock;
		[ProtoMember(2, IsRequired=false, Name="isLock", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool isLock
		{
			get { return _isLock; }
			set { _isLock = value; }
		}
    
		/// <summary>
		/// Stores wire fields this contract does not declare, so they survive a read followed by a
		/// rewrite. The store is created only when GetExtensionObject is asked to create it.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
