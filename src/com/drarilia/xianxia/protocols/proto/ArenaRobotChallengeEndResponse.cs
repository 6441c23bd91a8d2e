/*
 * Arena robot-challenge end reply that wraps a nested challenge-end result together with a
 * challenge count and an honor-point gain; protobuf-net maps each property to the tag number in
 * its ProtoMember attribute.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    // 竞技场 - 挑战机器人结束

    [Serializable, ProtoContract(Name = @"ArenaRobotChallengeEndResponse")]
    public partial class ArenaRobotChallengeEndResponse : IExtensible
    {
        /// <summary>
        /// Optional nested message: while it is null it is left out of the output, and a reply that
        /// lacks tag 1 leaves it null.
        /// </summary>
        private ArenaChallengeEndResponse _challengeEnd;
        [ProtoMember(1, IsRequired = false, Name = @"challengeEnd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public ArenaChallengeEndResponse challengeEnd
        {
            get { return _challengeEnd; }
            set { _challengeEnd = value; }
        }

        /// <summary>
        /// Optional varint: a value of 0 matches DefaultValue and is not written, so a missing
        /// field and an explicit 0 read back the same.
        /// </summary>
        private int _challengeCount;
        [ProtoMember(2, IsRequired = false, Name = @"challengeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int challengeCount
        {
            get { return _challengeCount; }
            set { _challengeCount = value; }
        }

        private int _addHonorPoint;
        [ProtoMember(3, IsRequired = false, Name = @"addHonorPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int addHonorPoint
        {
            get { return _addHonorPoint; }
            set { _addHonorPoint = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
