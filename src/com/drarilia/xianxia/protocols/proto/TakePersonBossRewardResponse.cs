/*
 * Defines a protobuf-net response whose only declared content is a repeated list of submessages at
 * field 1, plus an extension object for unknown fields.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace com.drarilia.xianxia.protocols.proto
{
	  [Serializable, ProtoContract(Name=@"TakePersonBossRewardResponse")]
	public class TakePersonBossRewardResponse : IExtensible
    {
        /// <summary>
        /// Never null: the deserializer appends into this list, and an empty list writes no bytes
        /// at all.
        /// </summary>
        private readonly List<BagUpdateIndication.Item> _awardItems = new List<BagUpdateIndication.Item>();
        [ProtoMember(1, Name=@"awardItems", DataFormat = DataFormat.Default)]
        public List<BagUpdateIndication.Item> awardItems
        {
            get { return _awardItems; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
