/*
 * World leaderboard reply: a repeated list of nested Rank entries, plus the caller's own rank, win
 * rate, weekly match count, score and rank-reward id. Each Rank entry describes one listed player
 * and reuses the team type nested in ArenaGetInfoResponse for its lineup. Tag numbers, not
 * declaration order, identify the fields, and protobuf-net writes members in tag order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"ArenaWorldRankResponse")]
    public partial class ArenaWorldRankResponse : IExtensible
    {
        /// <summary>
        /// Repeated field with only a getter: protobuf-net adds decoded entries to this existing
        /// list, so deserializing into an instance that already holds entries appends to them
        /// rather than replacing them. An empty list writes nothing.
        /// </summary>
        private readonly List<Rank> _rank = new List<Rank>();
        [ProtoMember(1, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Rank> rank
        {
            get { return _rank; }
        }

        /// <summary>
        /// A FixedSize float takes exactly four bytes on the wire; this one is required, so 0 is
        /// still written.
        /// </summary>
        private float _myRank;
        [ProtoMember(2, IsRequired = true, Name = @"myRank", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float myRank
        {
            get { return _myRank; }
            set { _myRank = value; }
        }

        private float _successRate;
        [ProtoMember(3, IsRequired = true, Name = @"successRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float successRate
        {
            get { return _successRate; }
            set { _successRate = value; }
        }

        private int _weekPKCount;
        [ProtoMember(4, IsRequired = true, Name = @"weekPKCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weekPKCount
        {
            get { return _weekPKCount; }
            set { _weekPKCount = value; }
        }

        /// <summary>
        /// Score and myRankRewardId share their names with fields in ArenaUpdateResponse but sit at
        /// tags 5 and 6 here, so each message keeps its own numbering.
        /// </summary>
        private int _score;
        [ProtoMember(5, IsRequired = true, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }

        private int _myRankRewardId;
        [ProtoMember(6, IsRequired = true, Name = @"myRankRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int myRankRewardId
        {
            get { return _myRankRewardId; }
            set { _myRankRewardId = value; }
        }

        [Serializable, ProtoContract(Name = @"Rank")]
        public partial class Rank : IExtensible
        {
            /// <summary>
            /// In each entry, tags 1 to 9 are required and always written, tag 10 is a repeated
            /// list, and tags 11 and 12 are optional.
            /// </summary>
            private int _rank;
            [ProtoMember(1, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int rank
            {
                get { return _rank; }
                set { _rank = value; }
            }

            private int _score;
            [ProtoMember(2, IsRequired = true, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int score
            {
                get { return _score; }
                set { _score = value; }
            }

            private int _uid;
            [ProtoMember(3, IsRequired = true, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int uid
            {
                get { return _uid; }
                set { _uid = value; }
            }

            private int _level;
            [ProtoMember(4, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int level
            {
                get { return _level; }
                set { _level = value; }
            }

            /// <summary>
            /// Written as a length-prefixed UTF-8 string.
            /// </summary>
            private string _name;
            [ProtoMember(5, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }

            private int _head;
            [ProtoMember(6, IsRequired = true, Name = @"head", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int head
            {
                get { return _head; }
                set { _head = value; }
            }

            private int _paragraph;
            [ProtoMember(7, IsRequired = true, Name = @"paragraph", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int paragraph
            {
                get { return _paragraph; }
                set { _paragraph = value; }
            }
            /// <summary>
            /// Declared before tags 8 and 9 but numbered 10; position in the source has no effect
            /// on encoding, so a new field needs an unused number, 13 or above in this entry type.
            /// </summary>
            private readonly List<ArenaGetInfoResponse.Team> _team = new List<ArenaGetInfoResponse.Team>();
            [ProtoMember(10, Name = @"team", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<ArenaGetInfoResponse.Team> team
            {
                get { return _team; }
            }

            private float _successRate;
            [ProtoMember(8, IsRequired = true, Name = @"successRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float successRate
            {
                get { return _successRate; }
                set { _successRate = value; }
            }

            private int _weekPKCount;
            [ProtoMember(9, IsRequired = true, Name = @"weekPKCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int weekPKCount
            {
                get { return _weekPKCount; }
                set { _weekPKCount = value; }
            }
            /// <summary>
            /// Frame and serverId are optional with default 0: a 0 is omitted, and entries from a
            /// sender that lacks these tags read back as 0.
            /// </summary>
            private int _frame;
            [ProtoMember(11, IsRequired = false, Name = @"frame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
            public int frame
            {
                get { return _frame; }
                set { _frame = value; }
            }

            private int _serverId;
            [ProtoMember(12, IsRequired = false, Name = @"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
            public int serverId
            {
                get { return _serverId; }
                set { _serverId = value; }
            }
            /// <summary>
            /// Each Rank entry has its own extension object, so unknown tags found inside one entry
            /// stay with that entry.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Extension store for the outer message, separate from the entries' stores; it is created
        /// only when protobuf-net asks with createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
