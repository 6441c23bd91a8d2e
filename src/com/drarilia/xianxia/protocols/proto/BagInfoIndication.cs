/*
 * Carries the full bag contents as two repeated lists, items and minds, using the Item and Mind
 * classes nested in BagUpdateIndication. Unlike that message it has no reason field and numbers
 * the lists 1 and 2 instead of 2 and 3, so the two messages are not interchangeable on the wire
 * even though they share element types.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto{
	[Serializable, ProtoContract(Name="BagInfoIndication")]
	public class BagInfoIndication : IExtensible
	{
        private readonly List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _items = new List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
        private readonly List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> _minds = new List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind>();
        private IExtension extensionObject;


        public BagInfoIndication()
        {
        }

		[ProtoMember(1, Name="items", DataFormat = DataFormat.Default)]
		public List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> items
		{
			get { return this._items; }
		}

		[ProtoMember(2, Name="minds", DataFormat = DataFormat.Default)]
		public List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> minds
		{
			get { return this._minds; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
