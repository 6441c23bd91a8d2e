/*
 * Defines the message sent when a family climb-tower fight ends. protobuf-net serializes it from
 * the ProtoContract and ProtoMember attributes; the class itself holds no logic. The serializer
 * matches fields by tag number and not by property name, so a property can be renamed safely, but
 * a changed tag stops both sides from agreeing. The nested fight details reuse types declared
 * under EndFightRequest, and the boss entries reuse FamilyInfoIndication.FamilyBossInfo.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyClimbTowerEndRequest")]
  public class FamilyClimbTowerEndRequest : global::ProtoBuf.IExtensible
  {
    public FamilyClimbTowerEndRequest() {}
    
    private int _useTime;
    /// <summary>
    /// Tag 2 is required, so protobuf-net writes it even when it is 0. TwosComplement is a plain
    /// varint. With key byte 0x10, which is (2 &lt;&lt; 3) | 0, the value 300 goes out as 0x10 0xAC
    /// 0x02, and any negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"useTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int useTime
    {
      get { return _useTime; }
      set { _useTime = value; }
    }
    /// <summary>
    /// The field starts as an empty string, not null. DefaultValue("") lets protobuf-net skip it
    /// while it stays empty, and a stream without tag 3 leaves it empty.
    /// </summary>
    private string _fightMsg = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fightMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string fightMsg
    {
      get { return _fightMsg; }
      set { _fightMsg = value; }
    }
    /// <summary>
    /// Tags 4, 5 and 6 are optional, with a default of 0. A value of 0 is not written, so the
    /// receiver cannot tell a sent 0 from a missing field.
    /// </summary>
    private int _speed;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int speed
    {
      get { return _speed; }
      set { _speed = value; }
    }
    private int _automatic;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"automatic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int automatic
    {
      get { return _automatic; }
      set { _automatic = value; }
    }
    private int _sumCostTime;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sumCostTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sumCostTime
    {
      get { return _sumCostTime; }
      set { _sumCostTime = value; }
    }
    /// <summary>
    /// Each nested message in tags 7 to 14 stays null until it is set. A null one is not written,
    /// and a stream without the tag leaves it null, so check for null before use.
    /// </summary>
    private EndFightRequest.SkillUse _skillUse;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"skillUse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.SkillUse skillUse
    {
      get { return _skillUse; }
      set { _skillUse = value; }
    }
    private EndFightRequest.ActiveSkill _activeSkill;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"activeSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.ActiveSkill activeSkill
    {
      get { return _activeSkill; }
      set { _activeSkill = value; }
    }
    private EndFightRequest.OrdinarySkill _ordinarySkill;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ordinarySkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.OrdinarySkill ordinarySkill
    {
      get { return _ordinarySkill; }
      set { _ordinarySkill = value; }
    }
    private EndFightRequest.OrdinaryAttack _ordinaryAttack;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ordinaryAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.OrdinaryAttack ordinaryAttack
    {
      get { return _ordinaryAttack; }
      set { _ordinaryAttack = value; }
    }
    private EndFightRequest.Summoned _summoned;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"summoned", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.Summoned summoned
    {
      get { return _summoned; }
      set { _summoned = value; }
    }
    private EndFightRequest.Treatment _treatment;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"treatment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.Treatment treatment
    {
      get { return _treatment; }
      set { _treatment = value; }
    }
    private EndFightRequest.BossAndEnemy _bossAndEnemy;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"bossAndEnemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.BossAndEnemy bossAndEnemy
    {
      get { return _bossAndEnemy; }
      set { _bossAndEnemy = value; }
    }
    private EndFightRequest.PVPInfo _pvpInfo;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"pvpInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.PVPInfo pvpInfo
    {
      get { return _pvpInfo; }
      set { _pvpInfo = value; }
    }
    private string _ClientVersion = string.Empty;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"ClientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ClientVersion
    {
      get { return _ClientVersion; }
      set { _ClientVersion = value; }
    }
    /// <summary>
    /// This is repeated tag 17, behind a getter over a readonly list. Fill it with Add, and
    /// protobuf-net appends decoded entries to this same list. An empty list writes nothing.
    /// Because 17 is above 15, each entry's key needs the two bytes 0x8A 0x01, which is (17
    /// &lt;&lt; 3) | 2 as a varint.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FamilyInfoIndication.FamilyBossInfo> _familyBossHurtInfos = new global::System.Collections.Generic.List<FamilyInfoIndication.FamilyBossInfo>();
    [global::ProtoBuf.ProtoMember(17, Name=@"familyBossHurtInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FamilyInfoIndication.FamilyBossInfo> familyBossHurtInfos
    {
      get { return _familyBossHurtInfos; }
    }
  
    /// <summary>
    /// This holds fields read under tags that no property declares, such as 1 or 16, so they can be
    /// written back out. It stays null until the extension object is requested with createIfMissing
    /// set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
