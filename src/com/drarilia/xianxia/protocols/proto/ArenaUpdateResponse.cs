/*
 * Reply to the arena update request, carrying score, rank, rank-reward id and win streak as
 * required fields, plus three optional counters. Required fields are always written, and the
 * optional ones are left out when they are 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"ArenaUpdateResponse")]
    public partial class ArenaUpdateResponse : IExtensible
    {
        /// <summary>
        /// Tags 1 to 4 are required, so protobuf-net writes them even at 0 and the receiver always
        /// gets an explicit value.
        /// </summary>
        private int _score;
        [ProtoMember(1, IsRequired = true, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }

        private int _rank;
        [ProtoMember(2, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        private int _myRankRewardId;
        [ProtoMember(3, IsRequired = true, Name = @"myRankRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int myRankRewardId
        {
            get { return _myRankRewardId; }
            set { _myRankRewardId = value; }
        }

        private int _successiveVictory;
        [ProtoMember(4, IsRequired = true, Name = @"successiveVictory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int successiveVictory
        {
            get { return _successiveVictory; }
            set { _successiveVictory = value; }
        }
        /// <summary>
        /// Tags 5 to 7 are optional with DefaultValue 0: a 0 is not written and a missing field
        /// reads as 0, so a receiver cannot tell "not sent" from "zero".
        /// </summary>
        private int _dayLiveness;
        [ProtoMember(5, IsRequired = false, Name = @"dayLiveness", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int dayLiveness
        {
            get { return _dayLiveness; }
            set { _dayLiveness = value; }
        }
        private int _totalLiveness;
        [ProtoMember(6, IsRequired = false, Name = @"totalLiveness", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int totalLiveness
        {
            get { return _totalLiveness; }
            set { _totalLiveness = value; }
        }
        private int _successBoxCount;
        [ProtoMember(7, IsRequired = false, Name = @"successBoxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int successBoxCount
        {
            get { return _successBoxCount; }
            set { _successBoxCount = value; }
        }
        /// <summary>
        /// Unknown tags, such as fields above 7 added by a newer peer, are kept in this lazily
        /// created extension object and written back when the message is serialized again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
