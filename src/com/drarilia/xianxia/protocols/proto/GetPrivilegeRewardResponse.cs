/*
 * Returns granted rewards as two repeated lists whose element types come from BagUpdateIndication,
 * with no scalar fields at all.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
	[global::System.Serializable, ProtoContract(Name=@"GetPrivilegeRewardResponse")]
	public partial class GetPrivilegeRewardResponse : global::ProtoBuf.IExtensible
	{
		public GetPrivilegeRewardResponse() {}
		
		/// <summary>
		/// These getter-only lists are appended to on read. An empty reward leaves both lists empty
		/// and writes no bytes for them.
		/// </summary>
		private readonly List<BagUpdateIndication.Item> _item = new List<BagUpdateIndication.Item>();
		[global::ProtoBuf.ProtoMember(1, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BagUpdateIndication.Item> item
		{
			get { return _item; }
		}

		private readonly List<BagUpdateIndication.Mind> _mind = new List<BagUpdateIndication.Mind>();
		[global::ProtoBuf.ProtoMember(2, Name=@"mind", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BagUpdateIndication.Mind> mind
		{
			get { return _mind; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
