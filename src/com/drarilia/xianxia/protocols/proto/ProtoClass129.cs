/*
 * Declares protobuf-net message contracts for a family wish exchange and for a fiesta activity's
 * shop, boss fight start and end, and boss raid ranking and reward claims, mostly as request and
 * response pairs. Each class maps its properties to numbered wire fields through ProtoMember, and
 * the tag numbers, not the order of properties, decide the binary layout. Every class implements
 * IExtensible and keeps fields with unknown tags in a lazily created extension object, so they
 * survive a read followed by a write. Repeated fields are getter-only lists created with the
 * object and filled in place by the deserializer. Several messages embed nested types from other
 * contracts (fight, arena, bag) instead of defining their own.
 */
namespace com.drarilia.xianxia.protocols.proto {
  
  /// <summary>
  /// Carries a single required heroId. Worked encoding: heroId 300 at tag 1 as a varint writes the
  /// key byte 0x08 ((1&lt;&lt;3)|0) followed by 0xAC 0x02, three bytes in all.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyWishRequest")]
  public class FamilyWishRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Starts at 0. Because the member is required, 0 is still written rather than skipped as a
    /// default.
    /// </summary>
    private int _heroId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int heroId {
      get { return _heroId; }
      set { _heroId = value; }
    }
    /// <summary>
    /// Stays null until GetExtensionObject is called with createIfMissing true. The reader does
    /// this when it meets an unrecognised tag, and Extensible.GetExtensionObject stores the new
    /// object back through the ref.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it can only be reached through an IExtensible
    /// reference and does not appear on the class's public surface.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The response reuses the WishData type nested in FamilyWishListResponse, so its wire shape
  /// matches that contract's entries. It is written length-delimited at tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyWishResponse")]
  public class FamilyWishResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Starts null, and nothing in this class assigns it, so a sender has to set it explicitly.
    /// </summary>
    private FamilyWishListResponse.WishData _wishData;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"wishData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public FamilyWishListResponse.WishData wishData {
      get { return _wishData; }
      set { _wishData = value; }
    }
    private bool _isWish;
    /// <summary>
    /// Required bool, written as a varint 0 or 1 every time, including false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isWish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isWish {
      get { return _isWish; }
      set { _isWish = value; }
    }
    private int _time;
    /// <summary>
    /// Optional with a default of 0, so a time of 0 is not written. A reader then sees 0 whether
    /// the sender wrote 0 or left the field out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int time {
      get { return _time; }
      set { _time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Two required ints. Binary data carries only tags 1 and 2, so the misspelt acitivityId property
  /// could be renamed without changing the wire format. The Name strings matter only for schema
  /// output.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FiestaActivityShopInfoRequest")]
  public class FiestaActivityShopInfoRequest : global::ProtoBuf.IExtensible {
    private int _acitivityId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"acitivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int acitivityId {
      get { return _acitivityId; }
      set { _acitivityId = value; }
    }
    private int _type;
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative type costs ten bytes (-1 becomes ten
    /// bytes) while 1 takes one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Returns the shop's goods entries together with the type value as a required field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FiestaActivityShopInfoResponse")]
  public class FiestaActivityShopInfoResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Readonly and created with the object, so the list is never null. Deserializing appends to
    /// it, which means reading into an instance that already holds entries keeps the old ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FiestaActivityShopInfoResponse.GoodsInfo> _goodsInfo = new global::System.Collections.Generic.List<FiestaActivityShopInfoResponse.GoodsInfo>();
    /// <summary>
    /// Repeated fields take no IsRequired. An empty list writes nothing, and each element is
    /// written as its own length-delimited record under tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"goodsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FiestaActivityShopInfoResponse.GoodsInfo> goodsInfo {
      get { return _goodsInfo; }
    }
  
    private int _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    /// <summary>
    /// Nested inside the response, so other code names it FiestaActivityShopInfoResponse.GoodsInfo.
    /// Both of its fields are required and are written even when they are 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoodsInfo")]
    public class GoodsInfo : global::ProtoBuf.IExtensible {
      private int _goodsId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int goodsId {
        get { return _goodsId; }
        set { _goodsId = value; }
      }
      private int _buyTimes;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int buyTimes {
        get { return _buyTimes; }
        set { _buyTimes = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  /// <summary>
  /// Reuses the nested types of EndFightRequest for team positions and the skill, summon,
  /// treatment, boss and PVP records. Tags 7 and 17 are not declared, so data arriving under them
  /// is kept in the extension object instead of being bound to a property.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FiestaBossFightEndRequest")]
  public class FiestaBossFightEndRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Backing fields are grouped ahead of the properties. Their declaration order has no effect on
    /// the wire, which follows the tags.
    /// </summary>
    private int _result;
    private readonly global::System.Collections.Generic.List<EndFightRequest.TeamPosUserNum> _teamPosUserNum = new global::System.Collections.Generic.List<EndFightRequest.TeamPosUserNum>();
    private int _soulNum;
    private int _speed;
    private int _costTime;
    private int _automatic;
    private EndFightRequest.SkillUse _skillUse;

    private EndFightRequest.ActiveSkill _activeSkill;

    private EndFightRequest.OrdinarySkill _ordinarySkill;

    private EndFightRequest.OrdinaryAttack _ordinaryAttack;

    private EndFightRequest.Summoned _summoned;

    private EndFightRequest.Treatment _treatment;

    private EndFightRequest.BossAndEnemy _bossAndEnemy;

    private EndFightRequest.PVPInfo _pvpInfo;

    /// <summary>
    /// Starts equal to its DefaultValue, so it is omitted from output until it is assigned
    /// something else. The same holds for _fightMsg.
    /// </summary>
    private string _clientVersion = "";

    private int _sumCostTime;
    private string _fightMsg = "";
    /// <summary>
    /// A long, so the damage total can exceed the int range. As a TwosComplement varint it takes up
    /// to ten bytes.
    /// </summary>
    private long _hurtValue;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Required, so it is written even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Elements use EndFightRequest.TeamPosUserNum, each written as its own length-delimited entry
    /// at tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"teamPosUserNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EndFightRequest.TeamPosUserNum> teamPosUserNum {
      get { return _teamPosUserNum; }
    }
  
    /// <summary>
    /// Optional with a default of 0, so a soulNum of 0 leaves no bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"soulNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int soulNum {
      get { return _soulNum; }
      set { _soulNum = value; }
    }

    /// <summary>
    /// A required field placed between optional ones. Required and optional members can be mixed in
    /// any tag order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int speed {
      get { return _speed; }
      set { _speed = value; }
    }

    /// <summary>
    /// Optional, so it is omitted at 0, as is sumCostTime at tag 18.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"costTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int costTime {
      get { return _costTime; }
      set { _costTime = value; }
    }

    /// <summary>
    /// Typed int rather than bool. Any value other than 0 is written as a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"automatic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int automatic {
      get { return _automatic; }
      set { _automatic = value; }
    }

    /// <summary>
    /// Message-typed members with DefaultValue(null) are omitted while null. When set, each is
    /// written length-delimited at its tag, from 8 to 15 for these eight records.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"skillUse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.SkillUse skillUse {
      get { return _skillUse; }
      set { _skillUse = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"activeSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.ActiveSkill activeSkill {
      get { return _activeSkill; }
      set { _activeSkill = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ordinarySkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.OrdinarySkill ordinarySkill {
      get { return _ordinarySkill; }
      set { _ordinarySkill = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ordinaryAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.OrdinaryAttack ordinaryAttack {
      get { return _ordinaryAttack; }
      set { _ordinaryAttack = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"summoned", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.Summoned summoned {
      get { return _summoned; }
      set { _summoned = value; }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"treatment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.Treatment treatment {
      get { return _treatment; }
      set { _treatment = value; }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"bossAndEnemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.BossAndEnemy bossAndEnemy {
      get { return _bossAndEnemy; }
      set { _bossAndEnemy = value; }
    }

    /// <summary>
    /// Tag 15 is the last tag whose key fits in one byte. Every field from clientVersion onward
    /// needs a two-byte key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"pvpInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.PVPInfo pvpInfo {
      get { return _pvpInfo; }
      set { _pvpInfo = value; }
    }

    /// <summary>
    /// Key for tag 16 with length-delimited wire type 2: (16&lt;&lt;3)|2 = 130, written as 0x82
    /// 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"clientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string clientVersion {
      get { return _clientVersion; }
      set { _clientVersion = value; }
    }

    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"sumCostTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sumCostTime {
      get { return _sumCostTime; }
      set { _sumCostTime = value; }
    }

    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"fightMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string fightMsg {
      get { return _fightMsg; }
      set { _fightMsg = value; }
    }

    /// <summary>
    /// Key for tag 20 as a varint: 20&lt;&lt;3 = 160, written as 0xA0 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"hurtValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long hurtValue {
      get { return _hurtValue; }
      set { _hurtValue = value; }
    }
    /// <summary>
    /// Uses the extensionObject field declared with the other backing fields at the top of the
    /// class.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries the fight's awards, damage figures, new rank, boss identity and remaining HP, plus bag
  /// item and mind updates. Tags 5, 8 and 9 are not declared here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FiestaBossFightEndResponse")]
  public class FiestaBossFightEndResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Uses the AwardMessage type nested in EndFightResponse. The list is empty rather than null
    /// when no awards are sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EndFightResponse.AwardMessage> _awardMessage = new global::System.Collections.Generic.List<EndFightResponse.AwardMessage>();
    [global::ProtoBuf.ProtoMember(1, Name=@"awardMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EndFightResponse.AwardMessage> awardMessage {
      get { return _awardMessage; }
    }
  
    /// <summary>
    /// The explicit default(long) gives the same value the field would have without an initialiser.
    /// </summary>
    private long _hurtValue = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hurtValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long hurtValue {
      get { return _hurtValue; }
      set { _hurtValue = value; }
    }
    private int _totalHurt;
    /// <summary>
    /// totalHurt is an int, unlike hurtValue, so this property cannot hold a value above
    /// 2,147,483,647.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"totalHurt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalHurt {
      get { return _totalHurt; }
      set { _totalHurt = value; }
    }
    private int _newRank;
    /// <summary>
    /// Optional, so a newRank of 0 is omitted and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"newRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int newRank {
      get { return _newRank; }
      set { _newRank = value; }
    }
    private int _fiestaBossID;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fiestaBossID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fiestaBossID {
      get { return _fiestaBossID; }
      set { _fiestaBossID = value; }
    }
    private long _bossHP;
    /// <summary>
    /// A long here, while FiestaBossFightStartResponse carries bossHP as an int. Both use varint
    /// encoding on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"bossHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long bossHP {
      get { return _bossHP; }
      set { _bossHP = value; }
    }
  
    /// <summary>
    /// Reuses BagUpdateIndication.Item at tag 10. The mind list at tag 11 likewise reuses
    /// BagUpdateIndication.Mind.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BagUpdateIndication.Item> _items = new global::System.Collections.Generic.List<BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(10, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BagUpdateIndication.Item> items {
      get { return _items; }
    }
  
    private readonly global::System.Collections.Generic.List<BagUpdateIndication.Mind> _mind = new global::System.Collections.Generic.List<BagUpdateIndication.Mind>();
    [global::ProtoBuf.ProtoMember(11, Name=@"mind", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BagUpdateIndication.Mind> mind {
      get { return _mind; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Four required ints identify the fight, followed by optional team, enemy and buff values that
  /// are omitted when they equal their defaults.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FiestaBossFightStartRequest")]
  public class FiestaBossFightStartRequest : global::ProtoBuf.IExtensible {
    private int _fiestaId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fiestaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fiestaId {
      get { return _fiestaId; }
      set { _fiestaId = value; }
    }
    private int _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type {
      get { return _type; }
      set { _type = value; }
    }
    private int _bossOwnerUid;
    /// <summary>
    /// Required, so a bossOwnerUid of 0 is still written. A negative value takes ten bytes under
    /// TwosComplement.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"bossOwnerUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bossOwnerUid {
      get { return _bossOwnerUid; }
      set { _bossOwnerUid = value; }
    }
    private int _bossTid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"bossTid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bossTid {
      get { return _bossTid; }
      set { _bossTid = value; }
    }
    private int _teamPoseId;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"teamPoseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int teamPoseId {
      get { return _teamPoseId; }
      set { _teamPoseId = value; }
    }

    /// <summary>
    /// Reuses StartFightRequest.EnemyInfo. While null, nothing is written at tag 6.
    /// </summary>
    private StartFightRequest.EnemyInfo _enemyInfo;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enemyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StartFightRequest.EnemyInfo enemyInfo {
      get { return _enemyInfo; }
      set { _enemyInfo = value; }
    }

    private int _havebuff;
    /// <summary>
    /// Optional int, so a havebuff of 0 is not sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"havebuff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int havebuff {
      get { return _havebuff; }
      set { _havebuff = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Returns the fighters, the team positions, and the boss template id and HP to start the fight
  /// with.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FiestaBossFightStartResponse")]
  public class FiestaBossFightStartResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The property keeps the spelling figthList, which is also its schema Name. Elements are
    /// ArenaChallengeResponse.ArenaMemberInfo records.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> _figthList = new global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"figthList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> figthList {
      get { return _figthList; }
    }

    /// <summary>
    /// Reuses the TeamPos type nested in StartFightRequest. The deserializer appends to this list
    /// in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StartFightRequest.TeamPos> _teamPos = new global::System.Collections.Generic.List<StartFightRequest.TeamPos>();
    [global::ProtoBuf.ProtoMember(2, Name=@"teamPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StartFightRequest.TeamPos> teamPos {
      get { return _teamPos; }
    }
  
    private int _bossTid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bossTid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossTid {
      get { return _bossTid; }
      set { _bossTid = value; }
    }
    private int _bossHP;
    /// <summary>
    /// An int here, so HP above the int range cannot be carried by this field, unlike the long
    /// bossHP in FiestaBossFightEndResponse.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bossHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossHP {
      get { return _bossHP; }
      set { _bossHP = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Asks for a rank page starting at startRank for a fiesta, optionally narrowed by a string
  /// bossId.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FiestaBossRaidRankRequest")]
  public class FiestaBossRaidRankRequest : global::ProtoBuf.IExtensible {
    private int _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type {
      get { return _type; }
      set { _type = value; }
    }
    private int _startRank;
    /// <summary>
    /// Required, so a startRank of 0 is written and not taken as absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"startRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int startRank {
      get { return _startRank; }
      set { _startRank = value; }
    }

    /// <summary>
    /// Starts equal to its DefaultValue, so it is omitted until a bossId is assigned.
    /// </summary>
    private string _bossId = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string bossId {
      get { return _bossId; }
      set { _bossId = value; }
    }
    private int _fiestaId;
    /// <summary>
    /// A required field at tag 4 that follows an optional one. Tag order and required status are
    /// independent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"fiestaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fiestaId {
      get { return _fiestaId; }
      set { _fiestaId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Returns a page of rank entries, the caller's own entry, and echoes of the bossId, rank type,
  /// reward id and starting rank.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FiestaBossRaidRankResponse")]
  public class FiestaBossRaidRankResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// One BossRaidRankBaseInfo per ranked entry, appended in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FiestaBossRaidRankResponse.BossRaidRankBaseInfo> _rankData = new global::System.Collections.Generic.List<FiestaBossRaidRankResponse.BossRaidRankBaseInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"rankData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FiestaBossRaidRankResponse.BossRaidRankBaseInfo> rankData {
      get { return _rankData; }
    }
  
    private FiestaBossRaidRankResponse.BossRaidRankBaseInfo _selfRankData;
    /// <summary>
    /// Has the same type as the list entries. It is left out entirely while null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"selfRankData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FiestaBossRaidRankResponse.BossRaidRankBaseInfo selfRankData {
      get { return _selfRankData; }
      set { _selfRankData = value; }
    }
    private string _bossId = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string bossId {
      get { return _bossId; }
      set { _bossId = value; }
    }
    private int _rankType;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rankType {
      get { return _rankType; }
      set { _rankType = value; }
    }
    private int _rewardId;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardId {
      get { return _rewardId; }
      set { _rewardId = value; }
    }
    private int _startRank;
    /// <summary>
    /// Optional here, unlike the required startRank in the request. A value of 0 is therefore not
    /// sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"startRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int startRank {
      get { return _startRank; }
      set { _startRank = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    /// <summary>
    /// Every field is optional. An entry left entirely at its defaults has an empty body, but as a
    /// list element it is still written as key plus zero length, 0x0A 0x00.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossRaidRankBaseInfo")]
    public class BossRaidRankBaseInfo : global::ProtoBuf.IExtensible {
      private int _rankNum;
      /// <summary>
      /// Optional, so a rankNum of 0 is omitted. Level, head and headFrame follow the same rule.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int rankNum {
        get { return _rankNum; }
        set { _rankNum = value; }
      }
      private string _name = "";
      /// <summary>
      /// Starts equal to its DefaultValue and is omitted until set. The id field follows the same
      /// rule.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string name {
        get { return _name; }
        set { _name = value; }
      }
      private int _level;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int level {
        get { return _level; }
        set { _level = value; }
      }
      private int _head;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"head", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int head {
        get { return _head; }
        set { _head = value; }
      }
      private int _headFrame;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"headFrame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int headFrame {
        get { return _headFrame; }
        set { _headFrame = value; }
      }

      private string _hurtVal = "";
      /// <summary>
      /// Damage here is a string, written as length-delimited text, while the fight messages carry
      /// hurtValue as a long.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hurtVal", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string hurtVal {
        get { return _hurtVal; }
        set { _hurtVal = value; }
      }
      private string _id = "";
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string id {
        get { return _id; }
        set { _id = value; }
      }
      /// <summary>
      /// Reuses ArenaGetInfoResponse.Team. Repeated records are appended to this readonly list.
      /// </summary>
      private readonly global::System.Collections.Generic.List<ArenaGetInfoResponse.Team> _teams = new global::System.Collections.Generic.List<ArenaGetInfoResponse.Team>();
      [global::ProtoBuf.ProtoMember(8, Name=@"teams", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<ArenaGetInfoResponse.Team> teams {
        get { return _teams; }
      }
    
      private int _serverId;
      /// <summary>
      /// Optional int, so a serverId of 0 leaves no bytes. arenaRank and score behave the same way.
      /// </summary>
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int serverId {
        get { return _serverId; }
        set { _serverId = value; }
      }
      private int _arenaRank;
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"arenaRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int arenaRank {
        get { return _arenaRank; }
        set { _arenaRank = value; }
      }
      private int _score;
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int score {
        get { return _score; }
        set { _score = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  /// <summary>
  /// A single required string that names the boss whose raid reward is being claimed.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FiestaBossRaidTakeRewardRequest")]
  public class FiestaBossRaidTakeRewardRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Has no initialiser, so it starts null, unlike the bossId fields elsewhere in this file,
    /// which start equal to their DefaultValue.
    /// </summary>
    private string _bossId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bossId {
      get { return _bossId; }
      set { _bossId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
