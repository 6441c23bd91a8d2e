/*
 * Reports the end of an empowerment fight to the server as a protobuf-net message. It holds six
 * required integers identifying the empowerment and fight and giving the result, timing and the
 * number of heroes that died, followed by optional counters, client version and IP strings, a
 * fight message, and the same eight optional nested records as the boss fight request. Values are
 * matched only by tag number. Tag 6 is not declared, so if a peer sends a field 6 it is placed in
 * the extension store rather than read into a property.
 */
namespace com.drarilia.xianxia.protocols.proto {
    
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndEmpowermentRequest")]
  public class EndEmpowermentRequest : global::ProtoBuf.IExtensible {
    public EndEmpowermentRequest() {}
    
    private int _empowermentId;
    /// <summary>
    /// This field and the next five required fields are written even when they hold 0, so the
    /// receiver always gets an explicit value for each of them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"empowermentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int empowermentId {
      get { return _empowermentId; }
      set { _empowermentId = value; }
    }
    private int _fightId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fightId {
      get { return _fightId; }
      set { _fightId = value; }
    }
    private int _result;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result {
      get { return _result; }
      set { _result = value; }
    }
    private int _fightTime;
    /// <summary>
    /// fightTime and costTime are separate tags 4 and 5 with the same encoding, and neither setter
    /// checks their ranges or how they relate to each other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"fightTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fightTime {
      get { return _fightTime; }
      set { _fightTime = value; }
    }
    private int _costTime;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"costTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int costTime {
      get { return _costTime; }
      set { _costTime = value; }
    }
    private int _diedHeroNum;
    /// <summary>
    /// diedHeroNum uses tag 7 rather than 6, which leaves tag 6 unused in this message. Reusing 6
    /// later for a different meaning would clash with any peer that still sends it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"diedHeroNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int diedHeroNum {
      get { return _diedHeroNum; }
      set { _diedHeroNum = value; }
    }
    private int _assistUid = default(int);
    /// <summary>
    /// assistUid is optional with a default of 0, so a value of 0 is not written, and on receipt a
    /// missing tag reads back as 0. This means "no assist" can only be expressed as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"assistUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int assistUid {
      get { return _assistUid; }
      set { _assistUid = value; }
    }
    private int _speed = default(int);
    /// <summary>
    /// speed, automatic and sumCostTime sit at tags 9 to 11 here, but at tags 5 to 7 in
    /// EndBossFightRequest. Values copied between the two classes keep their meaning only through
    /// the property names, not through the tags.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int speed {
      get { return _speed; }
      set { _speed = value; }
    }
    private int _automatic = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"automatic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int automatic {
      get { return _automatic; }
      set { _automatic = value; }
    }
    private int _sumCostTime = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"sumCostTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sumCostTime {
      get { return _sumCostTime; }
      set { _sumCostTime = value; }
    }
    private string _ClientVersion = "";
    /// <summary>
    /// Defaults to an empty string, and an empty value is not written to the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"ClientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ClientVersion {
      get { return _ClientVersion; }
      set { _ClientVersion = value; }
    }
    private EndFightRequest.SkillUse _skillUse = null;
    /// <summary>
    /// The nested records at tags 12 to 19 start as null and are written only after they have been
    /// assigned. Their types come from EndFightRequest, so any change to those types changes this
    /// message as well.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"skillUse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.SkillUse skillUse {
      get { return _skillUse; }
      set { _skillUse = value; }
    }
    private EndFightRequest.ActiveSkill _activeSkill = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"activeSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.ActiveSkill activeSkill {
      get { return _activeSkill; }
      set { _activeSkill = value; }
    }
    private EndFightRequest.OrdinarySkill _ordinarySkill = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"ordinarySkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.OrdinarySkill ordinarySkill {
      get { return _ordinarySkill; }
      set { _ordinarySkill = value; }
    }
    private EndFightRequest.OrdinaryAttack _ordinaryAttack = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"ordinaryAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.OrdinaryAttack ordinaryAttack {
      get { return _ordinaryAttack; }
      set { _ordinaryAttack = value; }
    }
    private EndFightRequest.Summoned _summoned = null;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"summoned", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.Summoned summoned {
      get { return _summoned; }
      set { _summoned = value; }
    }
    private EndFightRequest.Treatment _treatment = null;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"treatment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.Treatment treatment {
      get { return _treatment; }
      set { _treatment = value; }
    }
    private EndFightRequest.BossAndEnemy _bossAndEnemy = null;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"bossAndEnemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.BossAndEnemy bossAndEnemy {
      get { return _bossAndEnemy; }
      set { _bossAndEnemy = value; }
    }
    private EndFightRequest.PVPInfo _pvpInfo = null;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"pvpInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.PVPInfo pvpInfo {
      get { return _pvpInfo; }
      set { _pvpInfo = value; }
    }
    private string _UserIP = "";
    /// <summary>
    /// An empty IP string equals the default, so it is omitted when the message is serialized.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"UserIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string UserIP {
      get { return _UserIP; }
      set { _UserIP = value; }
    }
    /// <summary>
    /// Here fightMsg is optional at tag 22 and starts as an empty string, whereas
    /// EndBossFightRequest makes it required at tag 4 and leaves it null. The same property name
    /// therefore has a different tag and different rules in the two messages.
    /// </summary>
    private string _fightMsg = "";
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"fightMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string fightMsg {
      get { return _fightMsg; }
      set { _fightMsg = value; }
    }
    /// <summary>
    /// Keeps undeclared fields, such as a tag 6, so they are written out again when this object is
    /// serialized.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Creates the extension store in the field only when createIfMissing is true; otherwise it
    /// returns the current value, possibly null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
  }
  
}
