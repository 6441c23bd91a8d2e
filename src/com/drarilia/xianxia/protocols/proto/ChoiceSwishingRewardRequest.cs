/*
 * Sends a list of chosen reward ids through protobuf-net. The list is not packed, so each id gets
 * its own field 1 tag: ids 3 and 7 encode as 08 03 08 07, and an empty list writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable]
    [ProtoContract(Name = @"ChoiceSwishingRewardRequest")]
    public class ChoiceSwishingRewardRequest : IExtensible
    {
        private readonly List<int> _rewardIds = new List<int>();
        [ProtoMember(1, Name = @"rewardIds", DataFormat = DataFormat.TwosComplement)]
        public List<int> rewardIds
        {
            get { return _rewardIds; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
