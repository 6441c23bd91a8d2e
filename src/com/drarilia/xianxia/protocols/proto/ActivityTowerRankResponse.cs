/*
 * Reply with a list of RankInfo rows plus myRank and nextRank values, both optional and absent
 * from the wire when 0. Each RankInfo carries rank, uid, level, name, head, layerNumber,
 * familyName and ArenaRank as required members, and frame and serverId as optional ones. The rows
 * decode into the get-only list in wire order; this class neither sorts them nor checks that the
 * rank values are consecutive.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"ActivityTowerRankResponse")]
    public class ActivityTowerRankResponse : IExtensible
    {
        /// <summary>
        /// Rows arrive in the order they were written; any ordering by rank is whatever the sender
        /// produced.
        /// </summary>
        private readonly List<ActivityTowerRankResponse.RankInfo> _rank = new List<ActivityTowerRankResponse.RankInfo>();
        [ProtoMember(1, Name = @"rank", DataFormat = DataFormat.Default)]
        public List<ActivityTowerRankResponse.RankInfo> rank
        {
            get { return this._rank; }
        }

        /// <summary>
        /// Optional with default 0, so a reader cannot tell a sent 0 from a missing myRank.
        /// </summary>
        private int _myRank = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"myRank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int myRank
        {
            get { return _myRank; }
            set { _myRank = value; }
        }

        /// <summary>
        /// Same rule as myRank; nextRank is kept as received and is not derived from the rank list.
        /// </summary>
        private int _nextRank = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"nextRank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int nextRank
        {
            get { return _nextRank; }
            set { _nextRank = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// One ranking row: the seven members before frame are required and written even at their
        /// defaults, then frame and serverId are optional, and ArenaRank at tag 10 is required
        /// again.
        /// </summary>
        [Serializable, ProtoContract(Name = @"RankInfo")]
        public class RankInfo : IExtensible
        {
            private int _rank;
            [ProtoMember(1, IsRequired = true, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
            public int rank
            {
                get { return _rank; }
                set { _rank = value; }
            }

            /// <summary>
            /// uid is a 32-bit int encoded as a varint, so an id above int.MaxValue cannot be
            /// carried by this field.
            /// </summary>
            private int _uid;
            [ProtoMember(2, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
            public int uid
            {
                get { return _uid; }
                set { _uid = value; }
            }

            private int _level;
            [ProtoMember(3, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
            public int level
            {
                get { return _level; }
                set { _level = value; }
            }

            private string _name;
            [ProtoMember(4, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }

            private int _head;
            [ProtoMember(5, IsRequired = true, Name = @"head", DataFormat = DataFormat.TwosComplement)]
            public int head
            {
                get { return _head; }
                set { _head = value; }
            }

            private int _layerNumber;
            [ProtoMember(6, IsRequired = true, Name = @"layerNumber", DataFormat = DataFormat.TwosComplement)]
            public int layerNumber
            {
                get { return _layerNumber; }
                set { _layerNumber = value; }
            }

            private string _familyName;
            [ProtoMember(7, IsRequired = true, Name = @"familyName", DataFormat = DataFormat.Default)]
            public string familyName
            {
                get { return _familyName; }
                set { _familyName = value; }
            }

            /// <summary>
            /// frame and serverId default to 0 and are left off the wire at 0, unlike the required
            /// ints around them.
            /// </summary>
            private int _frame = default(int);
            [ProtoMember(8, IsRequired = false, Name = @"frame", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int frame
            {
                get { return _frame; }
                set { _frame = value; }
            }

            private int _serverId = default(int);
            [ProtoMember(9, IsRequired = false, Name = @"serverId", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int serverId
            {
                get { return _serverId; }
                set { _serverId = value; }
            }

            /// <summary>
            /// Capitalised unlike the other members; the Name attribute keeps the name ArenaRank,
            /// and only tag 10 matters for the binary encoding.
            /// </summary>
            private int _ArenaRank;
            [ProtoMember(10, IsRequired = true, Name = @"ArenaRank", DataFormat = DataFormat.TwosComplement)]
            public int ArenaRank
            {
                get { return _ArenaRank; }
                set { _ArenaRank = value; }
            }

            /// <summary>
            /// A per-row store for fields with undeclared tags, for example tag 11, so they survive
            /// a decode and re-encode.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

    }
}
