/*
 * Request naming one target id as required field 1 and a repeated list of other ids as field 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
  	[ProtoContract(Name="MindStrengthenRequest")]
	[Serializable]
	public class MindStrengthenRequest : IExtensible
	{
		private string _mindId;
		[ProtoMember(1, IsRequired=true, Name="mindId", DataFormat = DataFormat.Default)]
		public string mindId
		{
			get { return _mindId; }
			set { _mindId = value; }
		}

		/// <summary>
		/// Get-only and created up front. protobuf-net appends each received element to this
		/// instance, and senders fill it with Add. An empty list puts nothing on the wire.
		/// </summary>
		private readonly List<string> _useMindIds = new List<string>();
		[ProtoMember(2, Name="useMindIds", DataFormat = DataFormat.Default)]
		public List<string> useMindIds
		{
			get { return _useMindIds; }
		}
    
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
