/*
 * Describes an ended fight as a protobuf-net message. Three required leading fields come first: an
 * int id, a 64-bit hurtNum and a fightMsg string. Then come three optional int counters, eight
 * nullable sub-messages typed from EndFightRequest, and two optional strings. Tags 4 through 21
 * match EndStrongholdRequest in name, type and number, so those tail fields have the same wire
 * layout in both; only tags 1 to 3 differ. Every member is a plain get/set pair with no checks.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndPersonBossRequest")]
  public partial class EndPersonBossRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Required ints are written even when 0, unlike the optional counters further down.
    /// </summary>
    private int _fightActivityId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fightActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fightActivityId
    {
      get { return _fightActivityId; }
      set { _fightActivityId = value; }
    }
    /// <summary>
    /// hurtNum is a long, so it holds values past int.MaxValue (2147483647). As a varint,
    /// 3000000000 needs 32 bits of payload at 7 bits per byte, which takes five bytes.
    /// </summary>
    private long _hurtNum;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"hurtNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long hurtNum
    {
      get { return _hurtNum; }
      set { _hurtNum = value; }
    }
    /// <summary>
    /// There is no initializer, so fightMsg is null on a fresh instance even though the member is
    /// marked required.
    /// </summary>
    private string _fightMsg;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"fightMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string fightMsg
    {
      get { return _fightMsg; }
      set { _fightMsg = value; }
    }
    /// <summary>
    /// speed, automatic and sumCostTime default to 0, so a zero is not written and reads back the
    /// same as absent.
    /// </summary>
    private int _speed = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int speed
    {
      get { return _speed; }
      set { _speed = value; }
    }
    private int _automatic = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"automatic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int automatic
    {
      get { return _automatic; }
      set { _automatic = value; }
    }
    /// <summary>
    /// No unit or range for sumCostTime is fixed in this class; the int is carried as set.
    /// </summary>
    private int _sumCostTime = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sumCostTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int sumCostTime
    {
      get { return _sumCostTime; }
      set { _sumCostTime = value; }
    }
    /// <summary>
    /// Each sub-message starts null, is skipped when null, and stays null after decoding unless the
    /// sender included it, so readers need a null check before use.
    /// </summary>
    private global::com.drarilia.xianxia.protocols.proto.EndFightRequest.SkillUse _skillUse = null;
    /// <summary>
    /// Tags jump from 6 to 12. Decoding goes by number, so the gap changes nothing on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"skillUse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public global::com.drarilia.xianxia.protocols.proto.EndFightRequest.SkillUse skillUse
    {
      get { return _skillUse; }
      set { _skillUse = value; }
    }
    private global::com.drarilia.xianxia.protocols.proto.EndFightRequest.ActiveSkill _activeSkill = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"activeSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public global::com.drarilia.xianxia.protocols.proto.EndFightRequest.ActiveSkill activeSkill
    {
      get { return _activeSkill; }
      set { _activeSkill = value; }
    }
    private global::com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinarySkill _ordinarySkill = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"ordinarySkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public global::com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinarySkill ordinarySkill
    {
      get { return _ordinarySkill; }
      set { _ordinarySkill = value; }
    }
    private global::com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinaryAttack _ordinaryAttack = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"ordinaryAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public global::com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinaryAttack ordinaryAttack
    {
      get { return _ordinaryAttack; }
      set { _ordinaryAttack = value; }
    }
    private global::com.drarilia.xianxia.protocols.proto.EndFightRequest.Summoned _summoned = null;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"summoned", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public global::com.drarilia.xianxia.protocols.proto.EndFightRequest.Summoned summoned
    {
      get { return _summoned; }
      set { _summoned = value; }
    }
    private global::com.drarilia.xianxia.protocols.proto.EndFightRequest.Treatment _treatment = null;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"treatment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public global::com.drarilia.xianxia.protocols.proto.EndFightRequest.Treatment treatment
    {
      get { return _treatment; }
      set { _treatment = value; }
    }
    private global::com.drarilia.xianxia.protocols.proto.EndFightRequest.BossAndEnemy _bossAndEnemy = null;
    /// <summary>
    /// Tag 18 takes a two-byte key, as every tag from 16 up does.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"bossAndEnemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public global::com.drarilia.xianxia.protocols.proto.EndFightRequest.BossAndEnemy bossAndEnemy
    {
      get { return _bossAndEnemy; }
      set { _bossAndEnemy = value; }
    }
    private global::com.drarilia.xianxia.protocols.proto.EndFightRequest.PVPInfo _pvpInfo = null;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"pvpInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public global::com.drarilia.xianxia.protocols.proto.EndFightRequest.PVPInfo pvpInfo
    {
      get { return _pvpInfo; }
      set { _pvpInfo = value; }
    }
    /// <summary>
    /// Starts as the empty string, matching its DefaultValue, so an unset value is not written and
    /// decodes back to an empty string rather than null.
    /// </summary>
    private string _ClientVersion = "";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"ClientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string ClientVersion
    {
      get { return _ClientVersion; }
      set { _ClientVersion = value; }
    }
    /// <summary>
    /// No format check is made here; the string is carried as set.
    /// </summary>
    private string _UserIP = "";
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"UserIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string UserIP
    {
      get { return _UserIP; }
      set { _UserIP = value; }
    }
    /// <summary>
    /// Holds undeclared tags so they round-trip through decode and re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
