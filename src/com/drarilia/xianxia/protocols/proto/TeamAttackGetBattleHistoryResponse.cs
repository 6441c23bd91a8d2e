/*
 * Defines the protobuf-net wire contract for a response that lists past team-attack battles. The
 * outer message holds a repeated field 1 of nested BattleHistory entries. Each entry carries a
 * required status and battleTime, lists of defending and attacking members reusing
 * TeamAttackInfoResponse.Member, and team details reusing
 * TeamAttackGetBattleRoomInfoResponse.TeamInfo. Both classes keep unrecognised fields in their own
 * extension object, so those fields survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{

    [Serializable, ProtoContract(Name = @"TeamAttackGetBattleHistoryResponse")]
    public class TeamAttackGetBattleHistoryResponse : IExtensible
    {
        
        
        /// <summary>
        /// The list is readonly with only a getter, so the deserializer adds items to this
        /// instance; it starts empty and is never null.
        /// </summary>
        private readonly List<BattleHistory> _battleHistory = new List<BattleHistory>();
        [ProtoMember(1, Name = @"battleHistory", DataFormat = DataFormat.Default)]
        public List<BattleHistory> battleHistory
        {
            get { return _battleHistory; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Creates the extension store lazily, only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        [Serializable, ProtoContract(Name = @"BattleHistory")]
        public class BattleHistory : IExtensible
        {
            
            private int _status;
            /// <summary>
            /// IsRequired makes the field always written, even when it is 0. TwosComplement uses a
            /// plain varint, so a negative value takes ten bytes.
            /// </summary>
            [ProtoMember(1, IsRequired = true, Name = @"status", DataFormat = DataFormat.TwosComplement)]
            public int status
            {
                get { return _status;}
                set { _status = value; }
            }
            
            private readonly List<TeamAttackInfoResponse.Member> _defMembers = new List<TeamAttackInfoResponse.Member>();
            [ProtoMember(2, Name = @"defMembers", DataFormat = DataFormat.Default)]
            public List<TeamAttackInfoResponse.Member> defMembers
            {
                get { return _defMembers; }
            }
            
            private readonly List<TeamAttackInfoResponse.Member> _attckMembers = new List<TeamAttackInfoResponse.Member>();
            /// <summary>
            /// Tag 3 and the wire name "attckMembers" must match the peer's schema exactly, so the
            /// spelling has to stay as it is.
            /// </summary>
            [ProtoMember(3, Name = @"attckMembers", DataFormat = DataFormat.Default)]
            public List<TeamAttackInfoResponse.Member> attckMembers
            {
                get { return _attckMembers; }
            }
            
            private readonly List<TeamAttackGetBattleRoomInfoResponse.TeamInfo> _teamInfos = new List<TeamAttackGetBattleRoomInfoResponse.TeamInfo>();
            [ProtoMember(4, Name = @"teamInfos", DataFormat = DataFormat.Default)]
            public List<TeamAttackGetBattleRoomInfoResponse.TeamInfo> teamInfos
            {
                get { return _teamInfos; }
            }
            
            private long _battleTime;
            [ProtoMember(5, IsRequired = true, Name = @"battleTime", DataFormat = DataFormat.TwosComplement)]
            public long battleTime
            {
                get { return _battleTime;}
                set { _battleTime = value; }
            }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
        
    
    }

}
