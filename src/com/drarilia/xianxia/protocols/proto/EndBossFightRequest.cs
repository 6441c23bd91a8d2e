/*
 * Carries the result of a boss fight from client to server as a protobuf-net message: four
 * required fields (fight id, outcome flag, boss remaining HP, fight message), optional integer
 * counters, a client version string, an IP string and eight optional nested skill and combat
 * records whose types are declared inside EndFightRequest. Each property is bound to a fixed tag
 * number, and only that tag identifies the value on the wire, so renaming a property is harmless
 * while changing a tag breaks compatibility with the other side. Tags not declared here are kept
 * in the extension store instead of being dropped.
 */
namespace com.drarilia.xianxia.protocols.proto {
    
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndBossFightRequest")]
  public class EndBossFightRequest : global::ProtoBuf.IExtensible {
    public EndBossFightRequest() {}
    
    private int _fightId;
    /// <summary>
    /// IsRequired = true makes protobuf-net write this field even when it is zero. TwosComplement
    /// is the plain varint int32 encoding: fightId = 300 goes out as key byte 0x08 (tag 1, varint)
    /// followed by 0xAC 0x02, while any negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fightId {
      get { return _fightId; }
      set { _fightId = value; }
    }
    private int _isSuccess;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isSuccess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int isSuccess {
      get { return _isSuccess; }
      set { _isSuccess = value; }
    }
    /// <summary>
    /// The value is a 64-bit varint, so HP totals above int.MaxValue fit, and the field is always
    /// written because it is required.
    /// </summary>
    private long _bossOverplusHp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"bossOverplusHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long bossOverplusHp {
      get { return _bossOverplusHp; }
      set { _bossOverplusHp = value; }
    }
    /// <summary>
    /// Unlike the optional strings below, this required string has no initializer, so it stays null
    /// until a caller assigns it.
    /// </summary>
    private string _fightMsg;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"fightMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string fightMsg {
      get { return _fightMsg; }
      set { _fightMsg = value; }
    }
    /// <summary>
    /// An optional field whose DefaultValue matches its initializer: protobuf-net skips it when the
    /// value is 0, and a reader that finds no tag 5 keeps the 0. A sent 0 and an unsent field
    /// therefore look the same.
    /// </summary>
    private int _speed = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int speed {
      get { return _speed; }
      set { _speed = value; }
    }
    private int _automatic = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"automatic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int automatic {
      get { return _automatic; }
      set { _automatic = value; }
    }
    private int _sumCostTime = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sumCostTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sumCostTime {
      get { return _sumCostTime; }
      set { _sumCostTime = value; }
    }
    /// <summary>
    /// Tag 20 is declared before tags 12 to 19, but declaration order does not matter on the wire.
    /// Because the tag is at least 16, its key takes two bytes: (20 &lt;&lt; 3) | 2 = 162, written
    /// as 0xA2 0x01. An empty string equals the default and is not written.
    /// </summary>
    private string _ClientVersion = "";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"ClientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ClientVersion {
      get { return _ClientVersion; }
      set { _ClientVersion = value; }
    }
    /// <summary>
    /// Each nested record starts out null and is written only after it has been assigned. A reader
    /// that receives no tag 12 leaves the property null, so consumers must check for null before
    /// use.
    /// </summary>
    private EndFightRequest.SkillUse _skillUse = null;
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
    /// Tag 21 follows ClientVersion's tag 20, leaving no gap after the nested records. Like
    /// ClientVersion, an empty value is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"UserIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string UserIP {
      get { return _UserIP; }
      set { _UserIP = value; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare. protobuf-net fills it while reading and
    /// writes it back out when serializing, so unknown data survives a round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Passes the field by ref so the library can create the store lazily when createIfMissing is
    /// true. When createIfMissing is false and no unknown fields have arrived, it returns whatever
    /// the field already holds, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
  }
  
}
