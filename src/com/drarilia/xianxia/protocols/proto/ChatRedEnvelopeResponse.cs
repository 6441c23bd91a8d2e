/*
 * A protobuf-net response returning the operation type, the awarded items and the red packet id.
 * awardItems is a read-only list created with the instance; protobuf-net fills it by adding to it,
 * and an empty list writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable]
    [ProtoContract(Name = @"ChatRedEnvelopeResponse")]
    public class ChatRedEnvelopeResponse : IExtensible
    {
        private int _optType;
        [ProtoMember(1, IsRequired = true, Name = @"optType", DataFormat = DataFormat.TwosComplement)]
        public int optType
        {
            get { return _optType; }
            set { _optType = value; }
        }
        /// <summary>
        /// Each element is written as its own length-delimited field 2 entry. When decoding into an
        /// existing instance, new items are appended after those already in the list.
        /// </summary>
        private readonly List<BagUpdateIndication.Item> _awardItems = new List<BagUpdateIndication.Item>();
        [ProtoMember(2, Name = @"awardItems", DataFormat = DataFormat.Default)]
        public List<BagUpdateIndication.Item> awardItems
        {
            get { return _awardItems; }
        }

        private string _redPacketID;
        [ProtoMember(3, IsRequired = true, Name = @"redPacketID", DataFormat = DataFormat.Default)]
        public string redPacketID
        {
            get { return _redPacketID; }
            set { _redPacketID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
