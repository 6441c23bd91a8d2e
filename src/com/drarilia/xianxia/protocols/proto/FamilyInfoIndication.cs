/*
 * Defines a protobuf-net message graph: an outer message with two optional sub-messages and two
 * optional ints, plus nested message types used by the outer message and by messages in sibling
 * files. BaseFamily embeds one FamilyNoticeInfo and a repeated list of FamilyBossInfo.
 * FamilyLogInfo is the element type of FamilyLogInfoResponse's list, while FamilyApply and
 * FamilyMission are declared here but not referenced by the outer message. Attributes fix each
 * class's wire shape, and the ProtoMember field number is what travels on the wire, so renumbering
 * a member breaks decoding against peers built with the old numbers. Each class keeps unrecognized
 * fields in its own extension object.
 */
namespace com.drarilia.xianxia.protocols.proto
{
    using global::System;
    using global::System.Text;
    using global::System.Collections.Generic;
    using ProtoBuf = global::ProtoBuf;
    
    /// <summary>
    /// The Serializable attribute also lets .NET's runtime serializers handle instances. The
    /// ProtoContract Name is the message name in the contract, while fields on the wire are
    /// identified only by their numbers.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"FamilyInfoIndication")]
    public class FamilyInfoIndication : ProtoBuf.IExtensible
    {
        /// <summary>
        /// The serializer builds instances through this public parameterless constructor before
        /// filling fields, so the field initializers below give the value that any absent field
        /// keeps.
        /// </summary>
        public FamilyInfoIndication() {}

        /// <summary>
        /// Optional sub-message, field 1. A null value writes nothing, and a decoded message
        /// without field 1 leaves this null, so readers check for null before touching BaseFamily's
        /// members.
        /// </summary>
        private FamilyInfoIndication.BaseFamily _baseFamily = null;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"baseFamily", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FamilyInfoIndication.BaseFamily baseFamily
        {
            get { return _baseFamily; }
            set { _baseFamily = value; }
        }

        /// <summary>
        /// Second optional sub-message, independent of baseFamily. Either, both or neither may be
        /// present, and each decodes to null when absent.
        /// </summary>
        private FamilyInfoIndication.FamilyUserInfo _familyUserInfo = null;
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"familyUserInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FamilyInfoIndication.FamilyUserInfo familyUserInfo
        {
            get { return _familyUserInfo; }
            set { _familyUserInfo = value; }
        }

        /// <summary>
        /// Optional plain-varint int with DefaultValue 0. protobuf-net omits the field whenever it
        /// equals 0, so a sender that sets 0 and one that never sets it produce identical bytes,
        /// and the receiver cannot tell them apart.
        /// </summary>
        private int _canFightCount = default(int);
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"canFightCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int canFightCount
        {
            get { return _canFightCount; }
            set { _canFightCount = value; }
        }

        /// <summary>
        /// TwosComplement encodes this as a standard int32 varint. 300 takes two bytes (0xAC 0x02),
        /// but a negative value such as -1 is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        private int _fightLeftTime = default(int);
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fightLeftTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fightLeftTime
        {
            get { return _fightLeftTime; }
            set { _fightLeftTime = value; }
        }
        /// <summary>
        /// Holds fields whose numbers this class does not declare, so data from a peer with a newer
        /// contract survives a decode and re-encode.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this explicit interface method while decoding to stash unrecognized
        /// fields and while encoding to write them back. Passing the private field by ref lets the
        /// Extensible helper allocate the store only when createIfMissing asks for it.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Nested message whose fields 1 to 10 are required and written on every encode. Fields 11
        /// to 24 are optional and are dropped when they equal their default, apart from the
        /// repeated field 20, which writes one entry per list item.
        /// </summary>
        [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"BaseFamily")]
        public class BaseFamily : ProtoBuf.IExtensible
        {
            public BaseFamily() {}

            /// <summary>
            /// IsRequired true makes protobuf-net write this field even at 0, unlike the optional
            /// ints further down. An id of 0 therefore still costs a key byte plus a one-byte
            /// varint.
            /// </summary>
            private int _id;
            [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }

            /// <summary>
            /// Unlike the optional strings below, this required string has no initializer, so a new
            /// instance holds null here until it is assigned or decoded.
            /// </summary>
            private string _guildName;
            [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guildName", DataFormat = ProtoBuf.DataFormat.Default)]
            public string guildName
            {
                get { return _guildName; }
                set { _guildName = value; }
            }

            private int _guildLevel;
            [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"guildLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int guildLevel
            {
                get { return _guildLevel; }
                set { _guildLevel = value; }
            }

            private int _exp;
            [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"exp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int exp
            {
                get { return _exp; }
                set { _exp = value; }
            }

            private int _joinType;
            [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"joinType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int joinType
            {
                get { return _joinType; }
                set { _joinType = value; }
            }

            private int _minRoleLevel;
            [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"minRoleLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int minRoleLevel
            {
                get { return _minRoleLevel; }
                set { _minRoleLevel = value; }
            }

            /// <summary>
            /// Required embedded message, written as a length-delimited block that holds a complete
            /// FamilyNoticeInfo. Like guildName, it starts as null on a new instance.
            /// </summary>
            private FamilyInfoIndication.FamilyNoticeInfo _familyNoticeInfo;
            [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"familyNoticeInfo", DataFormat = ProtoBuf.DataFormat.Default)]
            public FamilyInfoIndication.FamilyNoticeInfo familyNoticeInfo
            {
                get { return _familyNoticeInfo; }
                set { _familyNoticeInfo = value; }
            }

            private int _icon;
            [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"icon", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int icon
            {
                get { return _icon; }
                set { _icon = value; }
            }

            private int _frame;
            [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"frame", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int frame
            {
                get { return _frame; }
                set { _frame = value; }
            }

            /// <summary>
            /// memberCount is the last required field of BaseFamily. Any value below 128 takes one
            /// byte after its key 0x50, which is (10 &lt;&lt; 3) | 0.
            /// </summary>
            private int _memberCount;
            [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"memberCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int memberCount
            {
                get { return _memberCount; }
                set { _memberCount = value; }
            }

            /// <summary>
            /// From here on, each optional field carries a DefaultValue attribute equal to its
            /// initializer, and the two must stay equal. With initializer 5 and DefaultValue 0, for
            /// example, a sent 0 would be skipped and the receiver would read 5.
            /// </summary>
            private int _soulForce = default(int);
            [ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"soulForce", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int soulForce
            {
                get { return _soulForce; }
                set { _soulForce = value; }
            }

            /// <summary>
            /// A value of "" is skipped when serializing, and an absent field keeps the ""
            /// initializer, so these optional strings are not null after decoding a message that
            /// omits them.
            /// </summary>
            private string _patriarchName = "";
            [ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"patriarchName", DataFormat = ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string patriarchName
            {
                get { return _patriarchName; }
                set { _patriarchName = value; }
            }

            private string _gc = "";
            [ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"gc", DataFormat = ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string gc
            {
                get { return _gc; }
                set { _gc = value; }
            }

            private string _groupKey = "";
            [ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"groupKey", DataFormat = ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string groupKey
            {
                get { return _groupKey; }
                set { _groupKey = value; }
            }

            private string _groupName = "";
            [ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"groupName", DataFormat = ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string groupName
            {
                get { return _groupName; }
                set { _groupName = value; }
            }

            /// <summary>
            /// Field 16 is the first member here whose key needs two bytes. As a length-delimited
            /// field its key is (16 &lt;&lt; 3) | 2 = 130, which is encoded as 0x82 0x01 because a
            /// varint byte carries only seven bits.
            /// </summary>
            private string _groupOpenid = "";
            [ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"groupOpenid", DataFormat = ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string groupOpenid
            {
                get { return _groupOpenid; }
                set { _groupOpenid = value; }
            }

            private int _flag = default(int);
            [ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"flag", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int flag
            {
                get { return _flag; }
                set { _flag = value; }
            }

            /// <summary>
            /// The name is used as declared. The value travels as a plain varint with default 0,
            /// and the code places no range on it, so any int round-trips, including negatives at
            /// ten bytes each.
            /// </summary>
            private int _isBindindGroup = default(int);
            [ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"isBindindGroup", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int isBindindGroup
            {
                get { return _isBindindGroup; }
                set { _isBindindGroup = value; }
            }

            /// <summary>
            /// arenaRank is a string, not an int, so it is written length-delimited and only when
            /// non-empty.
            /// </summary>
            private string _arenaRank = "";
            [ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"arenaRank", DataFormat = ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string arenaRank
            {
                get { return _arenaRank; }
                set { _arenaRank = value; }
            }

            /// <summary>
            /// Repeated field with no setter, so protobuf-net decodes by appending each element to
            /// this existing list. Decoding into an instance that already holds items extends the
            /// list rather than replacing it. An empty list writes nothing, and each element is
            /// written as its own length-delimited FamilyBossInfo under field 20.
            /// </summary>
            private readonly List<FamilyInfoIndication.FamilyBossInfo> _familyBossInfos = new List<FamilyInfoIndication.FamilyBossInfo>();
            [ProtoBuf.ProtoMember(20, DataFormat = ProtoBuf.DataFormat.Default, Name=@"familyBossInfos")]
            public List<FamilyInfoIndication.FamilyBossInfo> familyBossInfos
            {
                get { return _familyBossInfos; }
            }

            /// <summary>
            /// This bossId is an int under field 21 and is separate from the string bossId inside
            /// each FamilyBossInfo entry. The code does not link the two.
            /// </summary>
            private int _bossId = default(int);
            [ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"bossId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int bossId
            {
                get { return _bossId; }
                set { _bossId = value; }
            }

            private int _donation = default(int);
            [ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"donation", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int donation
            {
                get { return _donation; }
                set { _donation = value; }
            }

            private int _donationAllCount = default(int);
            [ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"donationAllCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int donationAllCount
            {
                get { return _donationAllCount; }
                set { _donationAllCount = value; }
            }

            /// <summary>
            /// Field 24 is the highest number in BaseFamily. A new member needs a number not
            /// already used among 1 to 24, or it would be decoded as one of the existing fields.
            /// </summary>
            private int _serverId = default(int);
            [ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"serverId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int serverId
            {
                get { return _serverId; }
                set { _serverId = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Nested message with two required fields, used as the element type of
        /// BaseFamily.familyBossInfos.
        /// </summary>
        [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"FamilyBossInfo")]
        public class FamilyBossInfo : ProtoBuf.IExtensible
        {
            public FamilyBossInfo() {}

            /// <summary>
            /// Required string, null on a new instance, written as length-delimited UTF-8 under
            /// field 1.
            /// </summary>
            private string _bossId;
            [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bossId", DataFormat = ProtoBuf.DataFormat.Default)]
            public string bossId
            {
                get { return _bossId; }
                set { _bossId = value; }
            }

            /// <summary>
            /// A long with TwosComplement is a standard int64 varint, so values up to 2^63 - 1 fit.
            /// 1,000,000 needs 20 bits and therefore takes three varint bytes at seven bits each.
            /// </summary>
            private long _curHP;
            [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"curHP", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public long curHP
            {
                get { return _curHP; }
                set { _curHP = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Nested message embedded as required field 7 of BaseFamily. It mixes three required
        /// scalars with two repeated int lists.
        /// </summary>
        [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"FamilyNoticeInfo")]
        public class FamilyNoticeInfo : ProtoBuf.IExtensible
        {
            public FamilyNoticeInfo() {}

            /// <summary>
            /// Required string. A 10-character ASCII notice costs 12 bytes on the wire: one key
            /// byte, one length byte and ten UTF-8 bytes.
            /// </summary>
            private string _guildNotice;
            [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guildNotice", DataFormat = ProtoBuf.DataFormat.Default)]
            public string guildNotice
            {
                get { return _guildNotice; }
                set { _guildNotice = value; }
            }

            private int _updateTime;
            [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"updateTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int updateTime
            {
                get { return _updateTime; }
                set { _updateTime = value; }
            }

            /// <summary>
            /// Repeated ints are written unpacked because IsPacked is not set, so each element gets
            /// its own key. steps holding [1, 2] encodes as 0x18 0x01 0x18 0x02, four bytes, where
            /// 0x18 is (3 &lt;&lt; 3) | 0. Decoding appends to this existing list.
            /// </summary>
            private readonly List<int> _steps = new List<int>();
            [ProtoBuf.ProtoMember(3, DataFormat = ProtoBuf.DataFormat.TwosComplement, Name=@"steps")]
            public List<int> steps
            {
                get { return _steps; }
            }

            /// <summary>
            /// Uses the same unpacked encoding under field 4, so each element costs a 0x20 key byte
            /// plus its varint. Duplicates and order are kept exactly as sent.
            /// </summary>
            private readonly List<int> _adminres = new List<int>();
            [ProtoBuf.ProtoMember(4, DataFormat = ProtoBuf.DataFormat.TwosComplement, Name=@"adminres")]
            public List<int> adminres
            {
                get { return _adminres; }
            }

            /// <summary>
            /// Required int, field 5, written on every encode even when it is 0.
            /// </summary>
            private int _hasNew;
            [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"hasNew", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int hasNew
            {
                get { return _hasNew; }
                set { _hasNew = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Nested message whose first five fields are required. Fields 6 to 13 are optional with
        /// default 0, are skipped when 0, and read back as 0 from their initializers when absent.
        /// All members are plain varints except the string userName.
        /// </summary>
        [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"FamilyUserInfo")]
        public class FamilyUserInfo : ProtoBuf.IExtensible
        {
            public FamilyUserInfo() {}

            private int _roleUid;
            [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleUid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int roleUid
            {
                get { return _roleUid; }
                set { _roleUid = value; }
            }

            private string _userName;
            [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"userName", DataFormat = ProtoBuf.DataFormat.Default)]
            public string userName
            {
                get { return _userName; }
                set { _userName = value; }
            }

            /// <summary>
            /// userLevel, position and contribute are required, so all three are written on every
            /// encode even when 0.
            /// </summary>
            private int _userLevel;
            [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"userLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int userLevel
            {
                get { return _userLevel; }
                set { _userLevel = value; }
            }

            private int _position;
            [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"position", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int position
            {
                get { return _position; }
                set { _position = value; }
            }

            private int _contribute;
            [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"contribute", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int contribute
            {
                get { return _contribute; }
                set { _contribute = value; }
            }

            private int _seconds = default(int);
            [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"seconds", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int seconds
            {
                get { return _seconds; }
                set { _seconds = value; }
            }

            private int _contributeToday = default(int);
            [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"contributeToday", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int contributeToday
            {
                get { return _contributeToday; }
                set { _contributeToday = value; }
            }

            private int _soulForce = default(int);
            [ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"soulForce", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int soulForce
            {
                get { return _soulForce; }
                set { _soulForce = value; }
            }

            private int _head = default(int);
            [ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"head", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int head
            {
                get { return _head; }
                set { _head = value; }
            }

            private int _frame = default(int);
            [ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"frame", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int frame
            {
                get { return _frame; }
                set { _frame = value; }
            }

            private int _isAddGroup = default(int);
            [ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isAddGroup", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int isAddGroup
            {
                get { return _isAddGroup; }
                set { _isAddGroup = value; }
            }

            private int _donationCount = default(int);
            [ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"donationCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int donationCount
            {
                get { return _donationCount; }
                set { _donationCount = value; }
            }

            /// <summary>
            /// serverId appears in BaseFamily as field 24, in FamilyUserInfo as field 13 and in
            /// FamilyApply as field 9. Each number is scoped to its own message, so the three
            /// values never collide on the wire.
            /// </summary>
            private int _serverId = default(int);
            [ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"serverId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int serverId
            {
                get { return _serverId; }
                set { _serverId = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Nested message with three required fields. It serves as the element type of
        /// FamilyLogInfoResponse's list and is not referenced by the outer message.
        /// </summary>
        [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"FamilyLogInfo")]
        public class FamilyLogInfo : ProtoBuf.IExtensible
        {
            public FamilyLogInfo() {}

            private string _name;
            [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }

            private string _info;
            [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"info", DataFormat = ProtoBuf.DataFormat.Default)]
            public string info
            {
                get { return _info; }
                set { _info = value; }
            }

            private int _time;
            [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int time
            {
                get { return _time; }
                set { _time = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Nested message with eight required fields and one optional serverId. Every int member
        /// uses plain varint encoding.
        /// </summary>
        [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"FamilyApply")]
        public class FamilyApply : ProtoBuf.IExtensible
        {
            public FamilyApply() {}

            private string _name;
            [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }

            private int _roleUid;
            [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleUid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int roleUid
            {
                get { return _roleUid; }
                set { _roleUid = value; }
            }

            private int _time;
            [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int time
            {
                get { return _time; }
                set { _time = value; }
            }

            private int _icon;
            [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"icon", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int icon
            {
                get { return _icon; }
                set { _icon = value; }
            }

            private int _frame;
            [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"frame", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int frame
            {
                get { return _frame; }
                set { _frame = value; }
            }

            private int _outTime;
            [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"outTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int outTime
            {
                get { return _outTime; }
                set { _outTime = value; }
            }

            private int _level;
            [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int level
            {
                get { return _level; }
                set { _level = value; }
            }

            private int _foreces;
            [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"foreces", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int foreces
            {
                get { return _foreces; }
                set { _foreces = value; }
            }

            /// <summary>
            /// serverId is FamilyApply's only optional field, so leaving it at 0 drops it from the
            /// encoding.
            /// </summary>
            private int _serverId = default(int);
            [ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"serverId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int serverId
            {
                get { return _serverId; }
                set { _serverId = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Nested message with four required fields and a repeated string list under field 5.
        /// </summary>
        [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"FamilyMission")]
        public class FamilyMission : ProtoBuf.IExtensible
        {
            public FamilyMission() {}

            /// <summary>
            /// missionId is a string, while missionTid is an int. Both are required and written on
            /// every encode.
            /// </summary>
            private string _missionId;
            [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"missionId", DataFormat = ProtoBuf.DataFormat.Default)]
            public string missionId
            {
                get { return _missionId; }
                set { _missionId = value; }
            }

            private int _missionTid;
            [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"missionTid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int missionTid
            {
                get { return _missionTid; }
                set { _missionTid = value; }
            }

            private int _state;
            [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"state", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int state
            {
                get { return _state; }
                set { _state = value; }
            }

            private int _leftTime;
            [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"leftTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int leftTime
            {
                get { return _leftTime; }
                set { _leftTime = value; }
            }

            /// <summary>
            /// Each element goes out as its own length-delimited entry keyed 0x2A, which is (5
            /// &lt;&lt; 3) | 2. Decoding appends to this fixed list.
            /// </summary>
            private readonly List<string> _heroDId = new List<string>();
            [ProtoBuf.ProtoMember(5, DataFormat = ProtoBuf.DataFormat.Default, Name=@"heroDId")]
            public List<string> heroDId
            {
                get { return _heroDId; }
            }
            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
