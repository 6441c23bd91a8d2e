/*
 * Sends a required integer result under field 1 plus thirteen optional fields through
 * protobuf-net. Fields 3 to 10 each hold one sub-message type nested in EndFightRequest and start
 * null. The four strings start as "" and sumCostTime starts at 0. Every optional member equal to
 * its DefaultValue is skipped on write, so a sender sets only the parts it needs. A reader sees
 * these initial values for anything that was not sent.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{
    using ProtoBuf;

    [global::ProtoBuf.ProtoContract(Name=@"ArenaChallengeEndRequest")]
    [global::System.Serializable]
    public partial class ArenaChallengeEndRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Because it is required, result is written even when it is 0: key byte 8 followed by its
        /// varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result { get; set; }

        /// <summary>
        /// fightMsg starts as "" rather than null, so a message without field 2 still decodes to an
        /// empty string. An empty fightMsg is not sent.
        /// </summary>
        private string _fightMsg = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string fightMsg
        {
            get { return _fightMsg; }
            set { _fightMsg = value; }
        }

        /// <summary>
        /// Nested message under field 3, written length-delimited after key byte 26
        /// ((3&lt;&lt;3)|2). While it is null nothing is sent, and the receiving object's skillUse
        /// stays null.
        /// </summary>
        private EndFightRequest.SkillUse _skillUse = default(EndFightRequest.SkillUse);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skillUse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(EndFightRequest.SkillUse))]
        public EndFightRequest.SkillUse skillUse
        {
            get { return _skillUse; }
            set { _skillUse = value; }
        }

        /// <summary>
        /// Fields 4 to 10 repeat the skillUse pattern: each holds one EndFightRequest sub-message,
        /// is omitted while null, and its number alone tells the receiver which property to fill.
        /// </summary>
        private EndFightRequest.ActiveSkill _activeSkill = default(EndFightRequest.ActiveSkill);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"activeSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(EndFightRequest.ActiveSkill))]
        public EndFightRequest.ActiveSkill activeSkill
        {
            get { return _activeSkill; }
            set { _activeSkill = value; }
        }

        private EndFightRequest.OrdinarySkill _ordinarySkill = default(EndFightRequest.OrdinarySkill);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ordinarySkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(EndFightRequest.OrdinarySkill))]
        public EndFightRequest.OrdinarySkill ordinarySkill
        {
            get { return _ordinarySkill; }
            set { _ordinarySkill = value; }
        }

        private EndFightRequest.OrdinaryAttack _ordinaryAttack = default(EndFightRequest.OrdinaryAttack);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ordinaryAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(EndFightRequest.OrdinaryAttack))]
        public EndFightRequest.OrdinaryAttack ordinaryAttack
        {
            get { return _ordinaryAttack; }
            set { _ordinaryAttack = value; }
        }

        private EndFightRequest.Summoned _summoned = default(EndFightRequest.Summoned);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"summoned", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(EndFightRequest.Summoned))]
        public EndFightRequest.Summoned summoned
        {
            get { return _summoned; }
            set { _summoned = value; }
        }

        private EndFightRequest.Treatment _treatment = default(EndFightRequest.Treatment);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"treatment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(EndFightRequest.Treatment))]
        public EndFightRequest.Treatment treatment
        {
            get { return _treatment; }
            set { _treatment = value; }
        }

        private EndFightRequest.BossAndEnemy _bossAndEnemy = default(EndFightRequest.BossAndEnemy);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"bossAndEnemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(EndFightRequest.BossAndEnemy))]
        public EndFightRequest.BossAndEnemy bossAndEnemy
        {
            get { return _bossAndEnemy; }
            set { _bossAndEnemy = value; }
        }

        /// <summary>
        /// pvpInfo is field 10, so its key byte is 82 ((10&lt;&lt;3)|2).
        /// </summary>
        private EndFightRequest.PVPInfo _pvpInfo = default(EndFightRequest.PVPInfo);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"pvpInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(EndFightRequest.PVPInfo))]
        public EndFightRequest.PVPInfo pvpInfo
        {
            get { return _pvpInfo; }
            set { _pvpInfo = value; }
        }

        /// <summary>
        /// ClientVersion and UserIP are plain optional strings under fields 11 and 12. An empty
        /// string is never written, so "" is their only no-value state on both ends.
        /// </summary>
        private string _ClientVersion = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ClientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ClientVersion
        {
            get { return _ClientVersion; }
            set { _ClientVersion = value; }
        }

        private string _UserIP = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"UserIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string UserIP
        {
            get { return _UserIP; }
            set { _UserIP = value; }
        }

        /// <summary>
        /// A sumCostTime of 0 is not serialized. A value of 1000 encodes as key byte 104
        /// ((13&lt;&lt;3)|0) followed by two varint bytes.
        /// </summary>
        private int _sumCostTime = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"sumCostTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sumCostTime
        {
            get { return _sumCostTime; }
            set { _sumCostTime = value; }
        }

        /// <summary>
        /// fightData goes out after key byte 114 ((14&lt;&lt;3)|2), then a length varint and the
        /// UTF-8 bytes. A 200-byte string needs a two-byte length prefix because 200 exceeds 127.
        /// </summary>
        private string _fightData = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"fightData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string fightData
        {
            get { return _fightData; }
            set { _fightData = value; }
        }

        /// <summary>
        /// Incoming fields numbered outside 1 to 14 land in this store instead of being discarded.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
