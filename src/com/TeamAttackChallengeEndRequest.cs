/*
 * Declares protobuf-net contracts for a group of team-attack messages: a challenge-end message and
 * its result, a challenge message and its reply, a city update, and a create message. Each is a
 * plain data holder. Callers fill an instance and hand it to protobuf-net, which writes each
 * member under its ProtoMember tag. On reading, protobuf-net fills the lists, leaves absent
 * optional members at their field initialisers, and parks unknown tags in the extension object.
 * Several members reuse nested types declared on other message classes, so a change to those types
 * changes the wire shape here too. No call order is needed, and nothing is shared between
 * instances.
 */
namespace com {
    namespace drarilia {
        namespace xianxia {
            namespace protocols {
                namespace proto {
                    
                    /// <summary>
                    /// The message carries per-hero results in teamInfo and a set of fight
                    /// statistics, and it can carry up to eight optional nested sections typed from
                    /// EndFightRequest. Every member except the list is optional. A freshly built
                    /// instance therefore serialises to almost nothing until fields are set.
                    /// </summary>
                    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamAttackChallengeEndRequest")]
                    public class TeamAttackChallengeEndRequest : global::ProtoBuf.IExtensible
                    {
                        /// <summary>
                        /// The list is readonly and exposed without a setter, so callers add to it
                        /// rather than replace it. Deserialisation appends into this same instance.
                        /// Each element goes out as its own length-delimited entry under tag 1, and
                        /// an empty list writes no bytes at all.
                        /// </summary>
                        private readonly global::System.Collections.Generic.List<TeamAttackChallengeEndRequest.TeamInfo> _teamInfo = new global::System.Collections.Generic.List<TeamAttackChallengeEndRequest.TeamInfo>();
                        [global::ProtoBuf.ProtoMember(1, Name=@"teamInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        public global::System.Collections.Generic.List<TeamAttackChallengeEndRequest.TeamInfo> teamInfo
                        {
                            get { return _teamInfo; }
                        }
                
                        private string _fightMsg = string.Empty;
                        /// <summary>
                        /// The initialiser and DefaultValue are both "", so an empty string is left
                        /// off the wire. A message read without tag 2 then comes back as "" rather
                        /// than null.
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        [global::System.ComponentModel.DefaultValue("")]
                        public string fightMsg
                        {
                            get { return _fightMsg; }
                            set { _fightMsg = value; }
                        }
                        private int _speed = default(int);
                        /// <summary>
                        /// Optional ints with DefaultValue 0 are skipped when they equal 0, so a 0
                        /// and an absent field read back the same. TwosComplement sign-extends
                        /// negatives to 64 bits, so speed = -1 costs ten varint bytes.
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                        [global::System.ComponentModel.DefaultValue(default(int))]
                        public int speed
                        {
                            get { return _speed; }
                            set { _speed = value; }
                        }
                        private int _costTime = default(int);
                        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"costTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                        [global::System.ComponentModel.DefaultValue(default(int))]
                        public int costTime
                        {
                            get { return _costTime; }
                            set { _costTime = value; }
                        }
                        private int _automatic = default(int);
                        /// <summary>
                        /// The same omit-when-zero rule applies to automatic. Only nonzero values
                        /// reach the wire.
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"automatic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                        [global::System.ComponentModel.DefaultValue(default(int))]
                        public int automatic
                        {
                            get { return _automatic; }
                            set { _automatic = value; }
                        }
                        private EndFightRequest.SkillUse _skillUse = null;
                        /// <summary>
                        /// Nested sections default to null and are written only when set. Each is
                        /// then encoded as a length-delimited sub-message under its tag, and a
                        /// missing tag leaves the property null after reading. This pattern repeats
                        /// for tags 7 to 13.
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"skillUse", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        [global::System.ComponentModel.DefaultValue(null)]
                        public EndFightRequest.SkillUse skillUse
                        {
                            get { return _skillUse; }
                            set { _skillUse = value; }
                        }
                        private EndFightRequest.ActiveSkill _activeSkill = null;
                        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"activeSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        [global::System.ComponentModel.DefaultValue(null)]
                        public EndFightRequest.ActiveSkill activeSkill
                        {
                            get { return _activeSkill; }
                            set { _activeSkill = value; }
                        }
                        private EndFightRequest.OrdinarySkill _ordinarySkill = null;
                        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ordinarySkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        [global::System.ComponentModel.DefaultValue(null)]
                        public EndFightRequest.OrdinarySkill ordinarySkill
                        {
                            get { return _ordinarySkill; }
                            set { _ordinarySkill = value; }
                        }
                        private EndFightRequest.OrdinaryAttack _ordinaryAttack = null;
                        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ordinaryAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        [global::System.ComponentModel.DefaultValue(null)]
                        public EndFightRequest.OrdinaryAttack ordinaryAttack
                        {
                            get { return _ordinaryAttack; }
                            set { _ordinaryAttack = value; }
                        }
                        private EndFightRequest.Summoned _summoned = null;
                        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"summoned", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        [global::System.ComponentModel.DefaultValue(null)]
                        public EndFightRequest.Summoned summoned
                        {
                            get { return _summoned; }
                            set { _summoned = value; }
                        }
                        private EndFightRequest.Treatment _treatment = null;
                        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"treatment", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        [global::System.ComponentModel.DefaultValue(null)]
                        public EndFightRequest.Treatment treatment
                        {
                            get { return _treatment; }
                            set { _treatment = value; }
                        }
                        private EndFightRequest.BossAndEnemy _bossAndEnemy = null;
                        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"bossAndEnemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        [global::System.ComponentModel.DefaultValue(null)]
                        public EndFightRequest.BossAndEnemy bossAndEnemy
                        {
                            get { return _bossAndEnemy; }
                            set { _bossAndEnemy = value; }
                        }
                        private EndFightRequest.PVPInfo _pvpInfo = null;
                        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"pvpInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        [global::System.ComponentModel.DefaultValue(null)]
                        public EndFightRequest.PVPInfo pvpInfo
                        {
                            get { return _pvpInfo; }
                            set { _pvpInfo = value; }
                        }
                        private string _ClientVersion = string.Empty;
                        /// <summary>
                        /// Behaves like fightMsg. Both the initialiser and the default are the
                        /// empty string, so an unset value adds no bytes.
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"ClientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        [global::System.ComponentModel.DefaultValue("")]
                        public string ClientVersion
                        {
                            get { return _ClientVersion; }
                            set { _ClientVersion = value; }
                        }
                        private int _sumCostTime = default(int);
                        /// <summary>
                        /// Tag 15 is the last number whose key fits in one byte: (15 &lt;&lt; 3) |
                        /// 0 = 120 = 0x78. Tags from 16 upward need a two-byte key.
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"sumCostTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                        [global::System.ComponentModel.DefaultValue(default(int))]
                        public int sumCostTime
                        {
                            get { return _sumCostTime; }
                            set { _sumCostTime = value; }
                        }
                        
                        /// <summary>
                        /// Holds fields that arrive with tags this class does not declare.
                        /// Extensible.GetExtensionObject creates the store lazily when
                        /// createIfMissing is true, so messages without unknown data carry no
                        /// store.
                        /// </summary>
                        private global::ProtoBuf.IExtension extensionObject;
                        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                        
                        /// <summary>
                        /// A nested contract that is serialised only as an element of the teamInfo
                        /// list. Both of its members are required, so each element always carries
                        /// both tags.
                        /// </summary>
                        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamInfo")]
                        public  class TeamInfo : global::ProtoBuf.IExtensible
                        {
                            private string _heroId;
                            /// <summary>
                            /// Required, with no initialiser, so the value stays null until a
                            /// caller sets it.
                            /// </summary>
                            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
                            public string heroId
                            {
                                get { return _heroId; }
                                set { _heroId = value; }
                            }
                            
                            private long _lastHp;
                            /// <summary>
                            /// A long encoded as a varint. For example, lastHp = 1000 goes out as
                            /// key 0x10 followed by 0xE8 0x07, because 1000 splits into low seven
                            /// bits 0x68 (with the continuation bit, 0xE8) and a remainder of 7.
                            /// </summary>
                            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"lastHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                            public long lastHp
                            {
                                get { return _lastHp; }
                                set { _lastHp = value; }
                            }
                            
                            private global::ProtoBuf.IExtension extensionObject;
                            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                        }
                        
                    }
                    
                    /// <summary>
                    /// The reply to the challenge-end message. It combines a required flag and
                    /// count, an optional score, and two lists whose element types are nested in
                    /// BagUpdateIndication.
                    /// </summary>
                    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamAttackChallengeEndResponse")]
                    public class TeamAttackChallengeEndResponse : global::ProtoBuf.IExtensible
                    {
                        private bool _result;
                        /// <summary>
                        /// Required bool, so false is still written: key 0x08 followed by 0x00.
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        public bool result
                        {
                            get { return _result; }
                            set { _result = value; }
                        }
                        private readonly global::System.Collections.Generic.List<BagUpdateIndication.Item> _items = new global::System.Collections.Generic.List<BagUpdateIndication.Item>();
                        /// <summary>
                        /// Tag 18 is above 15, so its key (18 &lt;&lt; 3) | 2 = 146 takes two
                        /// varint bytes, 0x92 0x01, for every element. The tag alone identifies the
                        /// field on the wire, so declaring this member between tags 1 and 2 changes
                        /// nothing.
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(18, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        public global::System.Collections.Generic.List<BagUpdateIndication.Item> items
                        {
                            get { return _items; }
                        }
                
                        private int _killHeroNum;
                        /// <summary>
                        /// Required int, always written. A value of 0 still costs two bytes, 0x10
                        /// 0x00.
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"killHeroNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                        public int killHeroNum
                        {
                            get { return _killHeroNum; }
                            set { _killHeroNum = value; }
                        }
                        private int _killHeroScore = default(int);
                        /// <summary>
                        /// Optional, with a default of 0, so a zero score is omitted. A reader
                        /// cannot tell it apart from a score that was never sent.
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"killHeroScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                        [global::System.ComponentModel.DefaultValue(default(int))]
                        public int killHeroScore
                        {
                            get { return _killHeroScore; }
                            set { _killHeroScore = value; }
                        }
                        private readonly global::System.Collections.Generic.List<BagUpdateIndication.Mind> _minds = new global::System.Collections.Generic.List<BagUpdateIndication.Mind>();
                        /// <summary>
                        /// A getter-only readonly list like items. Its two-byte key (19 &lt;&lt; 3)
                        /// | 2 = 154 encodes as 0x9A 0x01.
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(19, Name=@"minds", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        public global::System.Collections.Generic.List<BagUpdateIndication.Mind> minds
                        {
                            get { return _minds; }
                        }
                
                        private global::ProtoBuf.IExtension extensionObject;
                        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                        
                    }
                    
                    /// <summary>
                    /// A message naming a city by string id and carrying a list of team positions.
                    /// The element type is nested in StartFightRequest and is reused by
                    /// TeamAttackChallengeResponse.
                    /// </summary>
                    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamAttackChallengeRequest")]
                    public class TeamAttackChallengeRequest : global::ProtoBuf.IExtensible
                    {
                        private string _challengeCityId;
                        /// <summary>
                        /// Required reference field with no initialiser, so it starts null and must
                        /// be set before the message is sent.
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"challengeCityId", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        public string challengeCityId
                        {
                            get { return _challengeCityId; }
                            set { _challengeCityId = value; }
                        }
                        private readonly global::System.Collections.Generic.List<StartFightRequest.TeamPos> _teamPos = new global::System.Collections.Generic.List<StartFightRequest.TeamPos>();
                        /// <summary>
                        /// Repeated field with no IsRequired flag. An empty list simply produces no
                        /// tag-2 entries, and the receiver sees an empty list.
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(2, Name=@"teamPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        public global::System.Collections.Generic.List<StartFightRequest.TeamPos> teamPos
                        {
                            get { return _teamPos; }
                        }
                
                        private global::ProtoBuf.IExtension extensionObject;
                        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                        
                    }
                    
                    /// <summary>
                    /// The reply holds three independent lists: two of team positions and one of
                    /// member records typed from ArenaChallengeResponse. Nothing in the class
                    /// relates their lengths or orders.
                    /// </summary>
                    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamAttackChallengeResponse")]
                    public class TeamAttackChallengeResponse : global::ProtoBuf.IExtensible
                    {
                        private readonly global::System.Collections.Generic.List<StartFightRequest.TeamPos> _myPos = new global::System.Collections.Generic.List<StartFightRequest.TeamPos>();
                        [global::ProtoBuf.ProtoMember(1, Name=@"myPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        public global::System.Collections.Generic.List<StartFightRequest.TeamPos> myPos
                        {
                            get { return _myPos; }
                        }
                        private readonly global::System.Collections.Generic.List<StartFightRequest.TeamPos> _enemyPos = new global::System.Collections.Generic.List<StartFightRequest.TeamPos>();
                        [global::ProtoBuf.ProtoMember(2, Name=@"enemyPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        public global::System.Collections.Generic.List<StartFightRequest.TeamPos> enemyPos
                        {
                            get { return _enemyPos; }
                        }
                        private readonly global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> _figthList = new global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo>();
                        /// <summary>
                        /// A repeated sub-message under tag 3. Readers append into the readonly
                        /// list, so reusing an instance for a second read adds to the entries
                        /// already there.
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(3, Name=@"figthList", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        public global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> figthList
                        {
                            get { return _figthList; }
                        }
                
                        private global::ProtoBuf.IExtension extensionObject;
                        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                        
                    }
                    
                    /// <summary>
                    /// Sends one required city record, an optional single member summary, and a
                    /// list of battle records. Both the city and battle types are nested in
                    /// TeamAttackGetBattleRoomInfoResponse.
                    /// </summary>
                    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamAttackCityUpdateIndication")]
                    public class TeamAttackCityUpdateIndication : global::ProtoBuf.IExtensible
                    {
                        private TeamAttackGetBattleRoomInfoResponse.CityInfo _cityinfo;
                        /// <summary>
                        /// Required sub-message with no initialiser, so it is null on a new
                        /// instance until assigned.
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cityinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        public TeamAttackGetBattleRoomInfoResponse.CityInfo cityinfo
                        {
                            get { return _cityinfo; }
                            set { _cityinfo = value; }
                        }
                        private readonly global::System.Collections.Generic.List<TeamAttackGetBattleRoomInfoResponse.BattleInfo> _battleInfo = new global::System.Collections.Generic.List<TeamAttackGetBattleRoomInfoResponse.BattleInfo>();
                        /// <summary>
                        /// Declared before tag 2 but numbered 3. Wire identity comes from the
                        /// number, so reordering these members in source keeps the format
                        /// unchanged.
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(3, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        public global::System.Collections.Generic.List<TeamAttackGetBattleRoomInfoResponse.BattleInfo> battleInfo
                        {
                            get { return _battleInfo; }
                        }
                
                        private TeamAttackCityUpdateIndication.SimpleMemberInfo _simpleMemberInfo = null;
                        /// <summary>
                        /// Optional sub-message, written only when non-null. Its type is nested
                        /// just below.
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"simpleMemberInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        [global::System.ComponentModel.DefaultValue(null)]
                        public TeamAttackCityUpdateIndication.SimpleMemberInfo simpleMemberInfo
                        {
                            get { return _simpleMemberInfo; }
                            set { _simpleMemberInfo = value; }
                        }
                        
                        private global::ProtoBuf.IExtension extensionObject;
                        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                        
                        /// <summary>
                        /// Two required ids, then two optional counters that are dropped from the
                        /// wire when they are 0.
                        /// </summary>
                        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SimpleMemberInfo")]
                        public  class SimpleMemberInfo : global::ProtoBuf.IExtensible
                        {
                            private int _teamId;
                            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"teamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                            public int teamId
                            {
                                get { return _teamId; }
                                set { _teamId = value; }
                            }
                            private int _uid;
                            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                            public int uid
                            {
                                get { return _uid; }
                                set { _uid = value; }
                            }
                            private int _score = default(int);
                            /// <summary>
                            /// A score of 0 and a missing score decode identically. This applies to
                            /// attackNum as well.
                            /// </summary>
                            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                            [global::System.ComponentModel.DefaultValue(default(int))]
                            public int score
                            {
                                get { return _score; }
                                set { _score = value; }
                            }
                            private int _attackNum = default(int);
                            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attackNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                            [global::System.ComponentModel.DefaultValue(default(int))]
                            public int attackNum
                            {
                                get { return _attackNum; }
                                set { _attackNum = value; }
                            }
                            
                            private global::ProtoBuf.IExtension extensionObject;
                            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                        }
                        
                    }
                    
                    /// <summary>
                    /// The message takes a name, two int flags, an optional string, and two
                    /// optional level bounds.
                    /// </summary>
                    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamAttackCreateRequest")]
                    public class TeamAttackCreateRequest : global::ProtoBuf.IExtensible
                    {
                        private string _name;
                        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        public string name
                        {
                            get { return _name; }
                            set { _name = value; }
                        }
                        private int _hasPasword;
                        /// <summary>
                        /// A required int, written even when 0. This class does not check that it
                        /// agrees with whether password is filled in.
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"hasPasword", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                        public int hasPasword
                        {
                            get { return _hasPasword; }
                            set { _hasPasword = value; }
                        }
                        private string _password = string.Empty;
                        /// <summary>
                        /// Tag 4 is declared ahead of tag 3, and only the numbers matter on the
                        /// wire. An empty password is omitted, and a read without tag 4 yields "".
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
                        [global::System.ComponentModel.DefaultValue("")]
                        public string password
                        {
                            get { return _password; }
                            set { _password = value; }
                        }
                        private int _hasLevleLimit;
                        /// <summary>
                        /// Required flag, always serialised. Nothing in this class ties it to the
                        /// level bounds that follow.
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"hasLevleLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                        public int hasLevleLimit
                        {
                            get { return _hasLevleLimit; }
                            set { _hasLevleLimit = value; }
                        }
                        private int _enterMinLevel = default(int);
                        /// <summary>
                        /// Both bounds default to 0 and are skipped when 0. The class does not
                        /// enforce any order between enterMinLevel and enterMaxLevel, so a pair
                        /// like 50 and 10 is written exactly as given.
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"enterMinLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                        [global::System.ComponentModel.DefaultValue(default(int))]
                        public int enterMinLevel
                        {
                            get { return _enterMinLevel; }
                            set { _enterMinLevel = value; }
                        }
                        private int _enterMaxLevel = default(int);
                        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enterMaxLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                        [global::System.ComponentModel.DefaultValue(default(int))]
                        public int enterMaxLevel
                        {
                            get { return _enterMaxLevel; }
                            set { _enterMaxLevel = value; }
                        }
                        
                        /// <summary>
                        /// Same lazy extension store as the other contracts. It keeps unknown tags
                        /// so that re-serialising the message preserves them.
                        /// </summary>
                        private global::ProtoBuf.IExtension extensionObject;
                        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    }
                    
                }
                
            }
            
        }
        
    }
    
}
