/*
 * Declares the protobuf-net request that reports the end of a fight. Its required ints are fight
 * id, result, cost time, consumed count, dead hero count, fight time, activity type and speed. It
 * also has a repeated list of EndFightRequest.TeamPosUserNum entries, optional ints and strings,
 * and eight optional sub-messages that reuse EndFightRequest's nested types. Required members are
 * always written, so a 0 in any of them is sent rather than dropped. Optional members are written
 * only when they differ from their default of 0, "" or null.
 */
namespace com.drarilia.xianxia.protocols.proto {
    
    
    /// <summary>活动英雄副本结束战斗请求</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityHeroCopyEndFightRequest")]
    public partial class ActivityHeroCopyEndFightRequest : global::ProtoBuf.IExtensible {
        
        public ActivityHeroCopyEndFightRequest() {}
        
        /// <summary>
        /// Field 1 is required and has no DefaultValue, so it is written unconditionally, including
        /// when it is 0.
        /// </summary>
        private int _fightId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fightId {
            get { return _fightId; }
            set { _fightId = value; }
        }
        /// <summary>
        /// Fields 2 through 6 follow the same required pattern. Each costs at least one byte even
        /// at 0, and a negative value costs ten because of the TwosComplement varint.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result {
            get { return _result; }
            set { _result = value; }
        }
        private int _costTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"costTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int costTime {
            get { return _costTime; }
            set { _costTime = value; }
        }
        private int _consumeNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"consumeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int consumeNum {
            get { return _consumeNum; }
            set { _consumeNum = value; }
        }
        private int _diedHeroNum;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"diedHeroNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diedHeroNum {
            get { return _diedHeroNum; }
            set { _diedHeroNum = value; }
        }
        private int _fightTime;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"fightTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fightTime {
            get { return _fightTime; }
            set { _fightTime = value; }
        }
        /// <summary>
        /// The initializer is default(int) like the optional members, but IsRequired is true and
        /// there is no DefaultValue attribute, so protobuf-net still writes it when it is 0.
        /// </summary>
        private int _activityType = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"activityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int activityType {
            get { return _activityType; }
            set { _activityType = value; }
        }
        /// <summary>
        /// Repeated field 8 is backed by a read-only list; callers or deserialization append
        /// entries, and an empty list produces no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.EndFightRequest.TeamPosUserNum> _TeamPosUserNum = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.EndFightRequest.TeamPosUserNum>();
        [global::ProtoBuf.ProtoMember(8, Name=@"TeamPosUserNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.EndFightRequest.TeamPosUserNum> TeamPosUserNum {
            get { return _TeamPosUserNum; }
        }
        
        /// <summary>
        /// Field 9 is optional, so a soulNum of 0 is left off the wire and read back as 0.
        /// </summary>
        private int _soulNum = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"soulNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int soulNum {
            get { return _soulNum; }
            set { _soulNum = value; }
        }
        /// <summary>
        /// Field 10 is required again even though it follows the optional field 9. Required and
        /// optional members can be interleaved because each is keyed only by its number.
        /// </summary>
        private int _speed;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int speed {
            get { return _speed; }
            set { _speed = value; }
        }
        /// <summary>
        /// Field 11 is an optional int; 0 is its default and is omitted.
        /// </summary>
        private int _automatic = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"automatic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int automatic {
            get { return _automatic; }
            set { _automatic = value; }
        }
        /// <summary>
        /// Sub-message field 12 defaults to null, so an unset record is not written, and after
        /// reading a message that lacks it the property stays null. Callers must check for null
        /// before reading its members. DataFormat.Default here means a length-prefixed nested
        /// message.
        /// </summary>
        private com.drarilia.xianxia.protocols.proto.EndFightRequest.SkillUse _skillUse = null;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"skillUse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.drarilia.xianxia.protocols.proto.EndFightRequest.SkillUse skillUse {
            get { return _skillUse; }
            set { _skillUse = value; }
        }
        /// <summary>
        /// Fields 13 through 18 repeat this pattern with other EndFightRequest nested types. Each
        /// is independent, so any subset may be present.
        /// </summary>
        private com.drarilia.xianxia.protocols.proto.EndFightRequest.ActiveSkill _activeSkill = null;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"activeSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.drarilia.xianxia.protocols.proto.EndFightRequest.ActiveSkill activeSkill {
            get { return _activeSkill; }
            set { _activeSkill = value; }
        }
        private com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinarySkill _ordinarySkill = null;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"ordinarySkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinarySkill ordinarySkill {
            get { return _ordinarySkill; }
            set { _ordinarySkill = value; }
        }
        private com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinaryAttack _ordinaryAttack = null;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"ordinaryAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinaryAttack ordinaryAttack {
            get { return _ordinaryAttack; }
            set { _ordinaryAttack = value; }
        }
        private com.drarilia.xianxia.protocols.proto.EndFightRequest.Summoned _summoned = null;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"summoned", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.drarilia.xianxia.protocols.proto.EndFightRequest.Summoned summoned {
            get { return _summoned; }
            set { _summoned = value; }
        }
        private com.drarilia.xianxia.protocols.proto.EndFightRequest.Treatment _treatment = null;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"treatment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.drarilia.xianxia.protocols.proto.EndFightRequest.Treatment treatment {
            get { return _treatment; }
            set { _treatment = value; }
        }
        private com.drarilia.xianxia.protocols.proto.EndFightRequest.BossAndEnemy _bossAndEnemy = null;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"bossAndEnemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.drarilia.xianxia.protocols.proto.EndFightRequest.BossAndEnemy bossAndEnemy {
            get { return _bossAndEnemy; }
            set { _bossAndEnemy = value; }
        }
        /// <summary>
        /// Field 19 is the last sub-message. A pvpInfo set to an empty but non-null instance is
        /// still written, as a zero-length nested message, whereas null writes nothing.
        /// </summary>
        private com.drarilia.xianxia.protocols.proto.EndFightRequest.PVPInfo _pvpInfo = null;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"pvpInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.drarilia.xianxia.protocols.proto.EndFightRequest.PVPInfo pvpInfo {
            get { return _pvpInfo; }
            set { _pvpInfo = value; }
        }
        /// <summary>
        /// Field 20. An empty string equals the declared default and is omitted, and a null
        /// assigned through the setter is not written either.
        /// </summary>
        private string _ClientVersion = string.Empty;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"ClientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ClientVersion {
            get { return _ClientVersion; }
            set { _ClientVersion = value; }
        }
        /// <summary>
        /// Field 21 is carried as text, and this type imposes no format on it.
        /// </summary>
        private string _UserIP = string.Empty;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"UserIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string UserIP {
            get { return _UserIP; }
            set { _UserIP = value; }
        }
        /// <summary>
        /// Field 22 is optional, unlike the required costTime in field 3, so only this one is
        /// omitted when it is 0.
        /// </summary>
        private int _sumCostTime = default(int);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"sumCostTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sumCostTime {
            get { return _sumCostTime; }
            set { _sumCostTime = value; }
        }
        /// <summary>
        /// Field 23 is optional, so a type of 0 cannot be told apart from an absent one.
        /// </summary>
        private int _type = default(int);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Field 24 closes the message. As a length-prefixed UTF-8 string, its wire size is its
        /// byte length plus a varint length prefix.
        /// </summary>
        private string _fightMsg = string.Empty;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"fightMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string fightMsg {
            get { return _fightMsg; }
            set { _fightMsg = value; }
        }
        /// <summary>
        /// Fields numbered outside 1 to 24 are kept here and written back out when this instance is
        /// serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
