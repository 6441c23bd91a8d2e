/*
 * Defines protobuf-net wire contracts for request and response messages about starting fights and
 * a few related calls, with each property mapped to a numbered protocol buffer field. Requests
 * carry identifiers of a map, stronghold, cell or activity, plus optional team layouts and an
 * enemy summary. Responses carry lists of fighters, team layouts, rewards and item changes. The
 * nested types StartFightRequest.TeamPos and StartFightRequest.EnemyInfo are reused by several
 * other messages, so changing either one changes every message that embeds it. On the wire, fields
 * are matched by their numeric tags, not by their property names.
 */
namespace com.drarilia.xianxia.protocols.proto {
  
  /// <summary>
  /// Request to start a fight on a map. The tags jump from 2 to 6 and must stay as they are,
  /// because any peer matches fields by tag; renumbering a field would make the two sides misread
  /// each other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartFightRequest")]
  public class StartFightRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Marked required, so protobuf-net writes it even when it is 0. With mapId 0 the encoder still
    /// emits key byte 8 ((1 &lt;&lt; 3) | 0 for a varint) followed by value byte 0, whereas the
    /// optional fields below are skipped when they hold their default.
    /// </summary>
    private int _mapId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mapId {
      get { return _mapId; }
      set { _mapId = value; }
    }
    /// <summary>
    /// Repeated field backed by a readonly list created up front, so the property is never null and
    /// callers add entries rather than assign a new list. On decode, protobuf-net appends each
    /// element to this existing list. An empty list writes nothing, so an absent field and an empty
    /// one read back the same.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StartFightRequest.TeamPos> _teamPoses = new global::System.Collections.Generic.List<StartFightRequest.TeamPos>();
    [global::ProtoBuf.ProtoMember(2, Name=@"teamPoses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StartFightRequest.TeamPos> teamPoses {
      get { return _teamPoses; }
    }
  
    /// <summary>
    /// Optional, with a declared default of 0. A value of 0 is not written at all and a reader sees
    /// 0 either way, so 0 cannot be told apart from a value that was never sent.
    /// </summary>
    private int _teamPoseId = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"teamPoseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int teamPoseId {
      get { return _teamPoseId; }
      set { _teamPoseId = value; }
    }
    /// <summary>
    /// Null by default and then left out of the output. When set, it is written as a
    /// length-delimited nested message under key 58 ((7 &lt;&lt; 3) | 2). An EnemyInfo whose fields
    /// are all zero still costs two bytes (the key and a length of 0) and decodes as a non-null
    /// object, which keeps it distinct from an absent one.
    /// </summary>
    private StartFightRequest.EnemyInfo _enemyInfo = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"enemyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public StartFightRequest.EnemyInfo enemyInfo {
      get { return _enemyInfo; }
      set { _enemyInfo = value; }
    }

    /// <summary>
    /// Holds fields that arrived with tags this class does not declare, so that serializing the
    /// same instance again writes them back out instead of dropping them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible member that protobuf-net calls. It delegates to
    /// Extensible.GetExtensionObject, which creates the store in extensionObject on first need when
    /// createIfMissing is true and otherwise returns whatever that field already holds.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// One slot of a team layout. It is the element type of StartFightRequest.teamPoses,
      /// StartFightResponse.teamPos, StartStrongHoldResponse.myTeamPos and defTeamPos, and
      /// StartTravelHeroFightRequest.teamPoses, so its tags are shared by all of them.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamPos")]
    public class TeamPos : global::ProtoBuf.IExtensible {
      /// <summary>
      /// Starts as the empty string and declares "" as its default, so an empty heroId is not
      /// written and a decoded message without the field yields "" rather than null. heroId is a
      /// string here but an int in StartTravelHeroFightRequest.
      /// </summary>
      private string _heroId = string.Empty;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string heroId {
        get { return _heroId; }
        set { _heroId = value; }
      }
      /// <summary>
      /// Optional int with default 0; a type of 0 is omitted from the encoding.
      /// </summary>
      private int _type = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int type {
        get { return _type; }
        set { _type = value; }
      }
      private string _yaofuId = string.Empty;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"yaofuId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string yaofuId {
        get { return _yaofuId; }
        set { _yaofuId = value; }
      }
      /// <summary>
      /// TwosComplement encodes the value as a plain varint, so small non-negative values are cheap
      /// (3 takes one byte). Any negative value takes ten bytes, because an int32 is sign-extended
      /// to 64 bits before encoding.
      /// </summary>
      private int _position = default(int);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int position {
        get { return _position; }
        set { _position = value; }
      }
      /// <summary>
      /// Follows the same rule as the other optional ints: a currMp of 0 is omitted on the wire and
      /// reads back as 0.
      /// </summary>
      private int _currMp = default(int);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"currMp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int currMp {
        get { return _currMp; }
        set { _currMp = value; }
      }
      /// <summary>
      /// FixedSize stores the float as four bytes after key 53 ((6 &lt;&lt; 3) | 5), so a written
      /// curHP always costs five bytes however large it is. A value of 0 matches the default and is
      /// skipped.
      /// </summary>
      private float _curHP = default(float);
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"curHP", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [global::System.ComponentModel.DefaultValueAttribute(default(float))]
      public float curHP {
        get { return _curHP; }
        set { _curHP = value; }
      }

      /// <summary>
      /// Each nested class keeps its own unknown-field store, separate from the one in the
      /// enclosing message.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
      /// <summary>
      /// Summary of enemy and boss counts, health and attack values. It is embedded as an optional
      /// message by StartFightRequest (tag 7), StartMineStrongHoldRequest (tag 5),
      /// StartPersonBossAttackRequest and StartPersonBossRequest (tag 6) and StartStrongHoldRequest
      /// (tag 3).
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnemyInfo")]
    public class EnemyInfo : global::ProtoBuf.IExtensible {
      /// <summary>
      /// All twelve fields of this class are optional with default 0, so an EnemyInfo whose fields
      /// are all zero encodes to an empty body.
      /// </summary>
      private int _SvrEnemyCount = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SvrEnemyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int SvrEnemyCount {
        get { return _SvrEnemyCount; }
        set { _SvrEnemyCount = value; }
      }
      private int _SvrBossCount = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SvrBossCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int SvrBossCount {
        get { return _SvrBossCount; }
        set { _SvrBossCount = value; }
      }
      /// <summary>
      /// The health fields use long rather than int, so values above int.MaxValue (2147483647),
      /// such as 5000000000, round-trip intact. A varint of that size takes five bytes, at seven
      /// bits per byte across 35 bits.
      /// </summary>
      private long _SvrBossHPMax = default(long);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SvrBossHPMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(long))]
      public long SvrBossHPMax {
        get { return _SvrBossHPMax; }
        set { _SvrBossHPMax = value; }
      }
      /// <summary>
      /// Each bound is an independent field; this class does not compare, order or clamp the
      /// minimum against the maximum.
      /// </summary>
      private long _SvrBossHPMin = default(long);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"SvrBossHPMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(long))]
      public long SvrBossHPMin {
        get { return _SvrBossHPMin; }
        set { _SvrBossHPMin = value; }
      }
      private long _SvrBossHPTotal = default(long);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"SvrBossHPTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(long))]
      public long SvrBossHPTotal {
        get { return _SvrBossHPTotal; }
        set { _SvrBossHPTotal = value; }
      }
      /// <summary>
      /// The enemy-side health fields, at tags 6 to 8, use the same long varint layout as the boss
      /// fields.
      /// </summary>
      private long _SvrEmenyHPMax = default(long);
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"SvrEmenyHPMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(long))]
      public long SvrEmenyHPMax {
        get { return _SvrEmenyHPMax; }
        set { _SvrEmenyHPMax = value; }
      }
      private long _SvrEmenyHPMin = default(long);
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"SvrEmenyHPMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(long))]
      public long SvrEmenyHPMin {
        get { return _SvrEmenyHPMin; }
        set { _SvrEmenyHPMin = value; }
      }
      private long _SvrEmenyHPTotal = default(long);
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"SvrEmenyHPTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(long))]
      public long SvrEmenyHPTotal {
        get { return _SvrEmenyHPTotal; }
        set { _SvrEmenyHPTotal = value; }
      }
      /// <summary>
      /// The attack fields go back to int, so a value above int.MaxValue cannot be held here,
      /// unlike the health fields.
      /// </summary>
      private int _SvrBossAttackMax = default(int);
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"SvrBossAttackMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int SvrBossAttackMax {
        get { return _SvrBossAttackMax; }
        set { _SvrBossAttackMax = value; }
      }
      private int _SvrBossAttackMin = default(int);
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"SvrBossAttackMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int SvrBossAttackMin {
        get { return _SvrBossAttackMin; }
        set { _SvrBossAttackMin = value; }
      }
      private int _SvrEmenyAttackMax = default(int);
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"SvrEmenyAttackMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int SvrEmenyAttackMax {
        get { return _SvrEmenyAttackMax; }
        set { _SvrEmenyAttackMax = value; }
      }
      /// <summary>
      /// Keys for tags up to 15 fit in one byte, so this field is written as key 96 ((12 &lt;&lt;
      /// 3) | 0) followed by its varint value.
      /// </summary>
      private int _SvrEmenyAttackMin = default(int);
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"SvrEmenyAttackMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int SvrEmenyAttackMin {
        get { return _SvrEmenyAttackMin; }
        set { _SvrEmenyAttackMin = value; }
      }

      /// <summary>
      /// Unknown-field store for EnemyInfo, with the same lazy creation as the other contracts.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }

  /// <summary>
  /// Carries a population value, a fighter list, a team layout and dropped rewards. Three of its
  /// four fields are repeated, so after decoding they are always lists, possibly empty, and never
  /// null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartFightResponse")]
  public class StartFightResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Optional int; a value of 0 is not written, so a response that omits it also reads as 0.
    /// </summary>
    private int _currentPopulationLim = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"currentPopulationLim", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int currentPopulationLim {
      get { return _currentPopulationLim; }
      set { _currentPopulationLim = value; }
    }
    /// <summary>
    /// Elements are ArenaChallengeResponse.ArenaMemberInfo, a type nested in another contract
    /// class. The same element type backs figthList in StartPersonBossAttackResponse,
    /// StartPersonBossResponse and StartStrongHoldResponse.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> _figthList = new global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"figthList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> figthList {
      get { return _figthList; }
    }
  
    /// <summary>
    /// Reuses the request's TeamPos type, so the layout comes back in the same shape it is sent in.
    /// Each element is written as its own length-delimited entry under tag 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StartFightRequest.TeamPos> _teamPos = new global::System.Collections.Generic.List<StartFightRequest.TeamPos>();
    [global::ProtoBuf.ProtoMember(3, Name=@"teamPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StartFightRequest.TeamPos> teamPos {
      get { return _teamPos; }
    }
  
    /// <summary>
    /// Each Reward is written as a separate entry under tag 4, and the order of the list is the
    /// order on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StartFightResponse.Reward> _dropReward = new global::System.Collections.Generic.List<StartFightResponse.Reward>();
    [global::ProtoBuf.ProtoMember(4, Name=@"dropReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StartFightResponse.Reward> dropReward {
      get { return _dropReward; }
    }

    /// <summary>
    /// Unknown-field store for StartFightResponse.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// One dropped reward. The first three fields are required and the last three are optional
      /// with default 0.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Reward")]
    public class Reward : global::ProtoBuf.IExtensible {
      /// <summary>
      /// Required, so it is always written. A Reward built without setting templateId, overlap or
      /// itemType still emits all three with value 0.
      /// </summary>
      private int _templateId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"templateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int templateId {
        get { return _templateId; }
        set { _templateId = value; }
      }
      private int _overlap;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"overlap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int overlap {
        get { return _overlap; }
        set { _overlap = value; }
      }
      private int _itemType;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int itemType {
        get { return _itemType; }
        set { _itemType = value; }
      }
      /// <summary>
      /// Optional, with default 0, so an awardAddNum of 0 is omitted from the encoding.
      /// </summary>
      private int _awardAddNum = default(int);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"awardAddNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int awardAddNum {
        get { return _awardAddNum; }
        set { _awardAddNum = value; }
      }
      /// <summary>
      /// wellenIndex and awardIndex both default to 0 and are skipped at 0, so a receiver cannot
      /// tell index 0 from an index that was never set.
      /// </summary>
      private int _wellenIndex = default(int);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"wellenIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int wellenIndex {
        get { return _wellenIndex; }
        set { _wellenIndex = value; }
      }
      private int _awardIndex = default(int);
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"awardIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int awardIndex {
        get { return _awardIndex; }
        set { _awardIndex = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }

  /// <summary>
  /// Request with three required ints followed by an optional type and an optional enemy summary.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartMineStrongHoldRequest")]
  public class StartMineStrongHoldRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Required, like teamPosId and defUid below, so all three are written even when 0.
    /// </summary>
    private int _cellId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cellId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cellId {
      get { return _cellId; }
      set { _cellId = value; }
    }
    private int _teamPosId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"teamPosId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int teamPosId {
      get { return _teamPosId; }
      set { _teamPosId = value; }
    }
    private int _defUid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"defUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int defUid {
      get { return _defUid; }
      set { _defUid = value; }
    }
    /// <summary>
    /// Optional, with default 0, so a type of 0 is not sent.
    /// </summary>
    private int _type = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int type {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Same EnemyInfo type as in StartFightRequest but under tag 5, so its key byte here is 42 ((5
    /// &lt;&lt; 3) | 2). The tag belongs to this field, not to the type.
    /// </summary>
    private StartFightRequest.EnemyInfo _enemyInfo = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"enemyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public StartFightRequest.EnemyInfo enemyInfo {
      get { return _enemyInfo; }
      set { _enemyInfo = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response holding a result code and two repeated lists whose element types are nested in
  /// BagUpdateIndication.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartMineStrongHoldResponse")]
  public class StartMineStrongHoldResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Optional, with default 0, so a result of 0 is not written and decoding an empty message
    /// gives result 0.
    /// </summary>
    private int _result = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int result {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Repeated field of BagUpdateIndication.Mind entries. It is created empty, is never null, and
    /// is appended to on decode.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BagUpdateIndication.Mind> _mind = new global::System.Collections.Generic.List<BagUpdateIndication.Mind>();
    [global::ProtoBuf.ProtoMember(2, Name=@"mind", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BagUpdateIndication.Mind> mind {
      get { return _mind; }
    }
  
    /// <summary>
    /// Repeated field of BagUpdateIndication.Item entries under tag 3, with the same never-null
    /// list behaviour.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BagUpdateIndication.Item> _item = new global::System.Collections.Generic.List<BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(3, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BagUpdateIndication.Item> item {
      get { return _item; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request with one required id and an optional enemy summary at tag 6. This class declares no
  /// tags 2 to 5, so any such fields that arrive are kept in the extension store rather than read
  /// into properties.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartPersonBossAttackRequest")]
  public class StartPersonBossAttackRequest : global::ProtoBuf.IExtensible {
    private int _fightActivityId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fightActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fightActivityId {
      get { return _fightActivityId; }
      set { _fightActivityId = value; }
    }
    private StartFightRequest.EnemyInfo _enemyInfo = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enemyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public StartFightRequest.EnemyInfo enemyInfo {
      get { return _enemyInfo; }
      set { _enemyInfo = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds only a fighter list; a decoded message with no entries leaves an empty list, never null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartPersonBossAttackResponse")]
  public class StartPersonBossAttackResponse : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> _figthList = new global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"figthList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> figthList {
      get { return _figthList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same shape as StartPersonBossAttackRequest, plus a required teamPosesId at tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartPersonBossRequest")]
  public class StartPersonBossRequest : global::ProtoBuf.IExtensible {
    private int _fightActivityId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fightActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fightActivityId {
      get { return _fightActivityId; }
      set { _fightActivityId = value; }
    }
    /// <summary>
    /// Required, so a teamPosesId of 0 is still written as key 16 followed by value 0.
    /// </summary>
    private int _teamPosesId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"teamPosesId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int teamPosesId {
      get { return _teamPosesId; }
      set { _teamPosesId = value; }
    }
    /// <summary>
    /// The enemy summary sits at tag 6, the same tag StartPersonBossAttackRequest uses.
    /// </summary>
    private StartFightRequest.EnemyInfo _enemyInfo = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enemyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public StartFightRequest.EnemyInfo enemyInfo {
      get { return _enemyInfo; }
      set { _enemyInfo = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Declares a single list at tag 1 with the same element type as StartPersonBossAttackResponse,
  /// so the two messages encode identically.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartPersonBossResponse")]
  public class StartPersonBossResponse : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> _figthList = new global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"figthList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> figthList {
      get { return _figthList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request with two required ids and an optional enemy summary at tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartStrongHoldRequest")]
  public class StartStrongHoldRequest : global::ProtoBuf.IExtensible {
    private int _strongHoldId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"strongHoldId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int strongHoldId {
      get { return _strongHoldId; }
      set { _strongHoldId = value; }
    }
    private int _teamPosId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"teamPosId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int teamPosId {
      get { return _teamPosId; }
      set { _teamPosId = value; }
    }
    /// <summary>
    /// Nested EnemyInfo under tag 3, written with key byte 26 ((3 &lt;&lt; 3) | 2) only when it is
    /// non-null.
    /// </summary>
    private StartFightRequest.EnemyInfo _enemyInfo = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enemyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public StartFightRequest.EnemyInfo enemyInfo {
      get { return _enemyInfo; }
      set { _enemyInfo = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response carrying fighters, a team layout for each side and a required defender id.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartStrongHoldResponse")]
  public class StartStrongHoldResponse : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> _figthList = new global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"figthList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> figthList {
      get { return _figthList; }
    }
  
    /// <summary>
    /// myTeamPos and defTeamPos share the TeamPos element type and are told apart on the wire only
    /// by their tags, 2 and 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StartFightRequest.TeamPos> _myTeamPos = new global::System.Collections.Generic.List<StartFightRequest.TeamPos>();
    [global::ProtoBuf.ProtoMember(2, Name=@"myTeamPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StartFightRequest.TeamPos> myTeamPos {
      get { return _myTeamPos; }
    }
  
    private readonly global::System.Collections.Generic.List<StartFightRequest.TeamPos> _defTeamPos = new global::System.Collections.Generic.List<StartFightRequest.TeamPos>();
    [global::ProtoBuf.ProtoMember(3, Name=@"defTeamPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StartFightRequest.TeamPos> defTeamPos {
      get { return _defTeamPos; }
    }
  
    /// <summary>
    /// Required, so a defenderUserId of 0 is still written as key 32 followed by value 0.
    /// </summary>
    private int _defenderUserId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"defenderUserId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int defenderUserId {
      get { return _defenderUserId; }
      set { _defenderUserId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request with two required ints and a team layout list; it carries no enemy summary.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartTravelHeroFightRequest")]
  public class StartTravelHeroFightRequest : global::ProtoBuf.IExtensible {
    private int _middleMapId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"middleMapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int middleMapId {
      get { return _middleMapId; }
      set { _middleMapId = value; }
    }
    /// <summary>
    /// An int here, unlike the string heroId of TeamPos, so the two are not interchangeable without
    /// conversion.
    /// </summary>
    private int _heroId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int heroId {
      get { return _heroId; }
      set { _heroId = value; }
    }
    /// <summary>
    /// Repeated TeamPos entries under tag 3, using the same readonly, append-on-decode list as the
    /// other layouts.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StartFightRequest.TeamPos> _teamPoses = new global::System.Collections.Generic.List<StartFightRequest.TeamPos>();
    [global::ProtoBuf.ProtoMember(3, Name=@"teamPoses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StartFightRequest.TeamPos> teamPoses {
      get { return _teamPoses; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Single required int, so even with bigNodeID 0 the message encodes to the two bytes 8 and 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StorySaveNodeRequest")]
  public class StorySaveNodeRequest : global::ProtoBuf.IExtensible {
    private int _bigNodeID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bigNodeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bigNodeID {
      get { return _bigNodeID; }
      set { _bigNodeID = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request with two required ints that are always written, so its smallest encoding is four
  /// bytes: keys 8 and 16, each followed by value 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SubShopRefreshRequest")]
  public class SubShopRefreshRequest : global::ProtoBuf.IExtensible {
    private int _subShopId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"subShopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int subShopId {
      get { return _subShopId; }
      set { _subShopId = value; }
    }
    /// <summary>
    /// Required int; a refreshType of 0 is still sent, as key 16 followed by 0.
    /// </summary>
    private int _refreshType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"refreshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refreshType {
      get { return _refreshType; }
      set { _refreshType = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
