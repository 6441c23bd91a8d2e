/*
 * Holds the message a client sends when a fight ends, as a protobuf-net contract. The outer class
 * carries scalar fight fields, two repeated fields and three strings, and up to eight optional
 * nested sub-messages that group skill, attack, summon, healing, enemy and PvP counters. Each
 * property simply stores into and returns its backing field; the ProtoMember tag numbers, not the
 * property names or declaration order, fix the wire layout, so tags must stay unique within each
 * class and unchanged once the other side reads them. To build a message, callers set the
 * properties, create and assign any nested objects they want sent, and append to the two lists
 * before handing the object to a protobuf-net serializer. When reading, the serializer creates
 * each object through its parameterless constructor and fills members by tag, while every class
 * keeps fields with tags it does not know in its own extension object.
 */
namespace com.drarilia.xianxia.protocols.proto {

  /// <summary>
  /// Marked both [Serializable] and ProtoContract, so the same object graph can go through .NET
  /// serialization or protobuf-net. The contract Name is used for schema and type naming only;
  /// protobuf messages carry no type names on the wire, just tag numbers, so renaming it does not
  /// change the bytes produced.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"EndFightRequest")]
  public class EndFightRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Backing fields for the scalar members. As value types they start at 0, which matches
    /// DefaultValue(0) on the optional members, so an untouched optional int costs no bytes, while
    /// members marked IsRequired are written even when they are 0.
    /// </summary>
    private int _fightId;
    private int _result;
    private int _fightTime;
    private int _costTime;
    private int _consumeNum;
    private int _diedHeroNum;
    private int _assistUid;
    private int _speed;
    private int _soulNum;
    private int _automatic;
    private int _assistTimes;
    /// <summary>
    /// Nested sub-message slots, all null on a new instance. A null slot is simply left out of the
    /// output, so a caller sends only the groups it creates and assigns; after reading, a group
    /// absent from the input stays null and must be checked before use.
    /// </summary>
    private EndFightRequest.SkillUse _skillUse;
    private EndFightRequest.ActiveSkill _activeSkill;
    private EndFightRequest.OrdinarySkill _ordinarySkill;
    private EndFightRequest.OrdinaryAttack _ordinaryAttack;
    private EndFightRequest.Summoned _summoned;
    private EndFightRequest.Treatment _treatment;
    private EndFightRequest.BossAndEnemy _bossAndEnemy;
    private EndFightRequest.PVPInfo _pvpInfo;
    /// <summary>
    /// Backing field for sumCostTime (tag 24), declared apart from the other ints; field order here
    /// has no effect on the wire, which follows the tag numbers only.
    /// </summary>
    private int _sumCostTime;
    /// <summary>
    /// Unknown-field store for this instance, null until GetExtensionObject is called with
    /// createIfMissing true. Keeping it lets data with tags this class does not declare survive a
    /// read and a later write of the same object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// List for repeated tag 10. It is readonly and exposed without a setter, so the serializer
    /// adds decoded elements into this very list; reading into an instance that already holds items
    /// appends to them rather than replacing them, which matches protobuf merge rules for repeated
    /// fields.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EndFightRequest.TeamPosUserNum> _teamPosUserNums = new global::System.Collections.Generic.List<EndFightRequest.TeamPosUserNum>();
    /// <summary>
    /// Strings start at the same value as their DefaultValue attribute, so a freshly built request
    /// does not write them; they go on the wire only after a caller assigns something different.
    /// </summary>
    private string _ClientVersion = "";
    private string _UserIP = "";
    private string _fightMsg = "";
    /// <summary>
    /// List for repeated tag 25, handled the same way as the tag 10 list. No IsPacked option is
    /// set, so each element is written with its own key: the key for tag 25 as a varint is (25
    /// &lt;&lt; 3) | 0 = 200, encoded C8 01, and a list of [1, 2] becomes C8 01 01 C8 01 02, six
    /// bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _addAwardIndex = new global::System.Collections.Generic.List<int>();

    /// <summary>
    /// protobuf-net calls this parameterless constructor to create the object before it applies
    /// decoded fields, so it has to stay public and free of required arguments.
    /// </summary>
    public EndFightRequest() {}

    /// <summary>
    /// Tag 1, required, so it is written even when 0. TwosComplement stores the int as a plain
    /// varint: the key byte is (1 &lt;&lt; 3) | 0 = 08, and a value of 300 encodes as AC 02, giving
    /// 08 AC 02. A negative value is sign-extended to 64 bits and always takes ten value bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fightId {
      get { return _fightId; }
      set { _fightId = value; }
    }

    /// <summary>
    /// Tag 2, required: with result left at 0 the output still contains 10 00 (key 0x10, value 0).
    /// If a stream carries tag 2 twice, the later value is the one that ends up in the field, as
    /// with any protobuf scalar.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Tag 3, required; like the other IsRequired members it appears in every serialized request,
    /// with key byte 0x18.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"fightTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fightTime {
      get { return _fightTime; }
      set { _fightTime = value; }
    }

    /// <summary>
    /// Tag 4, required, key byte 0x20; 0 is still written, so the reader always finds a value for
    /// it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"costTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int costTime {
      get { return _costTime; }
      set { _costTime = value; }
    }

    /// <summary>
    /// Tag 5, required; its value is written as a varint whatever its sign, so small non-negative
    /// numbers are the cheapest, one byte for 0 to 127.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"consumeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int consumeNum {
      get { return _consumeNum; }
      set { _consumeNum = value; }
    }

    /// <summary>
    /// Tag 6, the last of the first run of required ints; tags 1 to 6 and tag 8 are the only
    /// required members in the outer class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"diedHeroNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int diedHeroNum {
      get { return _diedHeroNum; }
      set { _diedHeroNum = value; }
    }

    /// <summary>
    /// Tag 7 is optional with DefaultValue(0): a value of 0 is not written, so a reader cannot tell
    /// an explicit 0 from an absent field; both leave the property at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"assistUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int assistUid {
      get { return _assistUid; }
      set { _assistUid = value; }
    }

    /// <summary>
    /// Tag 8 is required even though it sits between optional members; the IsRequired flag applies
    /// per member, regardless of its neighbours.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int speed {
      get { return _speed; }
      set { _speed = value; }
    }

    /// <summary>
    /// Tag 9, optional int with default 0, written only when nonzero; for example soulNum = 5
    /// produces 48 05.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"soulNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int soulNum {
      get { return _soulNum; }
      set { _soulNum = value; }
    }

    /// <summary>
    /// Repeated tag 10 of TeamPosUserNum elements. DataFormat.Default makes each element its own
    /// length-prefixed sub-message with key (10 &lt;&lt; 3) | 2 = 0x52, repeated once per element;
    /// an empty list writes nothing at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name = @"teamPosUserNums", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EndFightRequest.TeamPosUserNum> teamPosUserNums {
      get { return _teamPosUserNums; }
    }

    /// <summary>
    /// Tag 11, optional int with default 0; like tag 9 it is omitted at 0 and read back as 0 when
    /// absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"automatic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int automatic {
      get { return _automatic; }
      set { _automatic = value; }
    }

    /// <summary>
    /// Tag 12, optional int with default 0; the key still fits in one byte (0x60), as it does for
    /// every tag up to 15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"assistTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int assistTimes {
      get { return _assistTimes; }
      set { _assistTimes = value; }
    }

    /// <summary>
    /// Tag 13 holds a nested SkillUse, written as a length-prefixed sub-message with key (13
    /// &lt;&lt; 3) | 2 = 0x6A. DefaultValue(null) means a null value is skipped; assigning a new
    /// object replaces the whole group rather than merging into the old one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"skillUse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.SkillUse skillUse {
      get { return _skillUse; }
      set { _skillUse = value; }
    }

    /// <summary>
    /// Tag 14, nested ActiveSkill, key byte 0x72; an assigned ActiveSkill whose strings are all
    /// left at their defaults still goes out as 72 00, a present but empty group.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"activeSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.ActiveSkill activeSkill {
      get { return _activeSkill; }
      set { _activeSkill = value; }
    }

    /// <summary>
    /// Tag 15, nested OrdinarySkill with key byte 0x7A, the last tag in this class whose key fits
    /// in a single byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"ordinarySkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.OrdinarySkill ordinarySkill {
      get { return _ordinarySkill; }
      set { _ordinarySkill = value; }
    }

    /// <summary>
    /// Tag 16, nested OrdinaryAttack. From 16 upward a key needs two varint bytes: (16 &lt;&lt; 3)
    /// | 2 = 130 encodes as 82 01, so each present group from here on costs one extra byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"ordinaryAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.OrdinaryAttack ordinaryAttack {
      get { return _ordinaryAttack; }
      set { _ordinaryAttack = value; }
    }

    /// <summary>
    /// Tag 17, nested Summoned, key (17 &lt;&lt; 3) | 2 = 138, encoded 8A 01; null leaves it out of
    /// the message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"summoned", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.Summoned summoned {
      get { return _summoned; }
      set { _summoned = value; }
    }

    /// <summary>
    /// Tag 18, nested Treatment, key 92 01; like the other groups it is only as large as the
    /// members set inside it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"treatment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.Treatment treatment {
      get { return _treatment; }
      set { _treatment = value; }
    }

    /// <summary>
    /// Tag 19, nested BossAndEnemy, key 9A 01; unlike most other groups its members are all long
    /// values rather than strings.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"bossAndEnemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.BossAndEnemy bossAndEnemy {
      get { return _bossAndEnemy; }
      set { _bossAndEnemy = value; }
    }

    /// <summary>
    /// Tag 20, nested PVPInfo, key (20 &lt;&lt; 3) | 2 = 162, encoded A2 01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"pvpInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndFightRequest.PVPInfo pvpInfo {
      get { return _pvpInfo; }
      set { _pvpInfo = value; }
    }

    /// <summary>
    /// Tag 21, optional string, written as a UTF-8 byte length followed by the bytes. With key (21
    /// &lt;&lt; 3) | 2 = 170, encoded AA 01, the value "abc" becomes AA 01 03 61 62 63; a value
    /// equal to the default is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"ClientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ClientVersion {
      get { return _ClientVersion; }
      set { _ClientVersion = value; }
    }

    /// <summary>
    /// Tag 22, optional string with the same length-prefixed encoding and default as tag 21; the
    /// setter stores whatever string it is given.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"UserIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string UserIP {
      get { return _UserIP; }
      set { _UserIP = value; }
    }

    /// <summary>
    /// Tag 23, optional string, the last string member of the outer class; its key is BA 01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"fightMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string fightMsg {
      get { return _fightMsg; }
      set { _fightMsg = value; }
    }

    /// <summary>
    /// Tag 24, optional int with default 0, placed after the strings in tag order though its
    /// backing field sits with the other ints; key C0 01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"sumCostTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int sumCostTime {
      get { return _sumCostTime; }
      set { _sumCostTime = value; }
    }

    /// <summary>
    /// Repeated tag 25 of ints, varint-encoded one element at a time as shown at the backing field;
    /// the list order is kept on the wire and on read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(25, Name = @"addAwardIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> addAwardIndex {
      get { return _addAwardIndex; }
    }

    /// <summary>
    /// Explicit IExtensible implementation that protobuf-net calls to reach this instance's
    /// unknown-field store. Passing the field by ref lets the library create the store on first
    /// need and save it back into extensionObject; with createIfMissing false it only returns what
    /// is already there.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One element of the tag 10 list. All three ints are optional with default 0, so an element
    /// left at zeros still appears, as 52 00, an empty sub-message; the list keeps its position and
    /// count.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"TeamPosUserNum")]
    public class TeamPosUserNum : global::ProtoBuf.IExtensible {
      private int _templateId;
      private int _userNum;
      private int _type;
      private global::ProtoBuf.IExtension extensionObject;

      public TeamPosUserNum() {}

      /// <summary>
      /// Tag 1 inside the element, omitted at 0; templateId = 7 inside an otherwise default element
      /// gives the element body 08 07 and the full entry 52 02 08 07.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"templateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int templateId {
        get { return _templateId; }
        set { _templateId = value; }
      }

      /// <summary>
      /// Tag 2 inside the element, optional int default 0, key byte 0x10.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"userNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int userNum {
        get { return _userNum; }
        set { _userNum = value; }
      }

      /// <summary>
      /// Tag 3 inside the element, optional int default 0; a reader gets 0 both when it was sent as
      /// 0 and when it was left out.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int type {
        get { return _type; }
        set { _type = value; }
      }

      /// <summary>
      /// Same unknown-field hook as the outer class; each element keeps its own store, so unknown
      /// data in one element does not leak into another.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }

    /// <summary>
    /// Nested group for tag 13 of the outer message. It mixes two 64-bit counters, thirteen ints
    /// and two strings, all optional; its tag numbering (1 to 17) follows the property attributes,
    /// not the order of the backing fields below.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SkillUse")]
    public class SkillUse : global::ProtoBuf.IExtensible {
      /// <summary>
      /// Both long fields use TwosComplement varints, so values above int range are carried without
      /// loss; a negative value takes ten bytes, and 0 is not written at all.
      /// </summary>
      private long _DPSTotal;
      private long _SecPauseTimeTotal;
      private int _EnergyAddMax;
      private int _EnergyAddMin;
      private int _EnergyAddMax1;
      private int _EnergyAddMin1;
      private int _EnergyAddMax2;
      private int _EnergyAddMin2;
      private int _EnergyAddMax3;
      private int _EnergyAddMin3;
      private int _EnergyGetTotal;
      private int _EnergyCostMax;
      private int _EnergyCostMin;
      private int _EnergyCostTotal;
      private int _EnergyCountTotal;
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// String members start at their declared default, so a SkillUse built without setting them
      /// serializes only its nonzero numbers.
      /// </summary>
      private string _EnergyInit = "";
      private string _EnergyEnd = "";

      public SkillUse() {}

      /// <summary>
      /// Tag 1, optional long; DefaultValue(0L) gives a long default matching the property type,
      /// and a nonzero value such as 1000 encodes as 08 E8 07.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"DPSTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long DPSTotal {
        get { return _DPSTotal; }
        set { _DPSTotal = value; }
      }

      /// <summary>
      /// Tag 2, optional long default 0L, encoded like tag 1 under key byte 0x10.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"SecPauseTimeTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long SecPauseTimeTotal {
        get { return _SecPauseTimeTotal; }
        set { _SecPauseTimeTotal = value; }
      }

      /// <summary>
      /// Tag 3, optional string; strings here are stored as given, and any inner format is left to
      /// whatever code builds and reads them.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"EnergyInit", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string EnergyInit {
        get { return _EnergyInit; }
        set { _EnergyInit = value; }
      }

      /// <summary>
      /// Tag 4, optional string, paired with tag 3; each is written only when it differs from the
      /// default.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"EnergyEnd", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string EnergyEnd {
        get { return _EnergyEnd; }
        set { _EnergyEnd = value; }
      }

      /// <summary>
      /// Tags 5 to 12 are eight optional ints set as Max/Min pairs with suffixes none, 1, 2 and 3;
      /// each is written only when nonzero, so a pair can arrive with just one side present.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"EnergyAddMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int EnergyAddMax {
        get { return _EnergyAddMax; }
        set { _EnergyAddMax = value; }
      }

      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"EnergyAddMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int EnergyAddMin {
        get { return _EnergyAddMin; }
        set { _EnergyAddMin = value; }
      }

      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"EnergyAddMax1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int EnergyAddMax1 {
        get { return _EnergyAddMax1; }
        set { _EnergyAddMax1 = value; }
      }

      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"EnergyAddMin1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int EnergyAddMin1 {
        get { return _EnergyAddMin1; }
        set { _EnergyAddMin1 = value; }
      }

      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"EnergyAddMax2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int EnergyAddMax2 {
        get { return _EnergyAddMax2; }
        set { _EnergyAddMax2 = value; }
      }

      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"EnergyAddMin2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int EnergyAddMin2 {
        get { return _EnergyAddMin2; }
        set { _EnergyAddMin2 = value; }
      }

      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"EnergyAddMax3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int EnergyAddMax3 {
        get { return _EnergyAddMax3; }
        set { _EnergyAddMax3 = value; }
      }

      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"EnergyAddMin3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int EnergyAddMin3 {
        get { return _EnergyAddMin3; }
        set { _EnergyAddMin3 = value; }
      }

      /// <summary>
      /// Tag 13, optional int default 0, key byte 0x68.
      /// </summary>
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"EnergyGetTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int EnergyGetTotal {
        get { return _EnergyGetTotal; }
        set { _EnergyGetTotal = value; }
      }

      /// <summary>
      /// Tags 14 and 15 form a Max/Min pair of optional ints, written only when nonzero.
      /// </summary>
      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"EnergyCostMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int EnergyCostMax {
        get { return _EnergyCostMax; }
        set { _EnergyCostMax = value; }
      }

      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"EnergyCostMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int EnergyCostMin {
        get { return _EnergyCostMin; }
        set { _EnergyCostMin = value; }
      }

      /// <summary>
      /// Tag 16 is the first key in this group that needs two bytes: (16 &lt;&lt; 3) | 0 = 128,
      /// encoded 80 01.
      /// </summary>
      [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"EnergyCostTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int EnergyCostTotal {
        get { return _EnergyCostTotal; }
        set { _EnergyCostTotal = value; }
      }

      /// <summary>
      /// Tag 17, optional int, key 88 01; the last member of the group.
      /// </summary>
      [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"EnergyCountTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int EnergyCountTotal {
        get { return _EnergyCountTotal; }
        set { _EnergyCountTotal = value; }
      }

      /// <summary>
      /// Per-instance unknown-field hook for SkillUse, working the same way as the outer one.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }

    /// <summary>
    /// Nested group for tag 14 of the outer message, made only of thirteen optional strings under
    /// tags 1 to 13. Every member defaults to the same initial value as its backing field, so a new
    /// instance writes an empty body until strings are assigned.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"ActiveSkill")]
    public class ActiveSkill : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      private string _SkillCount = "";
      private string _SkillHitCount = "";
      private string _SkillMissCount = "";
      private string _SkillCritCount = "";
      private string _SkillDamageMax1 = "";
      private string _SkillDamageMin1 = "";
      private string _SkillDamageMax2 = "";
      private string _SkillDamageMin2 = "";
      private string _SkillDamageMax3 = "";
      private string _SkillDamageMin3 = "";
      private string _SkillDamageCountMax = "";
      private string _SkillDamageCountMin = "";
      private string _SkillDamageTotal = "";

      public ActiveSkill() {}

      /// <summary>
      /// Tag 1, optional string, key byte 0x0A; length-prefixed like every string in this group.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"SkillCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string SkillCount {
        get { return _SkillCount; }
        set { _SkillCount = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"SkillHitCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string SkillHitCount {
        get { return _SkillHitCount; }
        set { _SkillHitCount = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"SkillMissCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string SkillMissCount {
        get { return _SkillMissCount; }
        set { _SkillMissCount = value; }
      }

      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"SkillCritCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string SkillCritCount {
        get { return _SkillCritCount; }
        set { _SkillCritCount = value; }
      }

      /// <summary>
      /// Tags 5 to 10 hold three Max/Min string pairs with suffixes 1 to 3; each string is sent or
      /// left out on its own.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"SkillDamageMax1", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string SkillDamageMax1 {
        get { return _SkillDamageMax1; }
        set { _SkillDamageMax1 = value; }
      }

      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"SkillDamageMin1", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string SkillDamageMin1 {
        get { return _SkillDamageMin1; }
        set { _SkillDamageMin1 = value; }
      }

      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"SkillDamageMax2", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string SkillDamageMax2 {
        get { return _SkillDamageMax2; }
        set { _SkillDamageMax2 = value; }
      }

      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"SkillDamageMin2", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string SkillDamageMin2 {
        get { return _SkillDamageMin2; }
        set { _SkillDamageMin2 = value; }
      }

      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"SkillDamageMax3", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string SkillDamageMax3 {
        get { return _SkillDamageMax3; }
        set { _SkillDamageMax3 = value; }
      }

      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"SkillDamageMin3", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string SkillDamageMin3 {
        get { return _SkillDamageMin3; }
        set { _SkillDamageMin3 = value; }
      }

      /// <summary>
      /// Tags 11 and 12 are another Max/Min pair, and tag 13 closes the group; every key here still
      /// fits in one byte, the last being 0x6A.
      /// </summary>
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"SkillDamageCountMax", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string SkillDamageCountMax {
        get { return _SkillDamageCountMax; }
        set { _SkillDamageCountMax = value; }
      }

      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"SkillDamageCountMin", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string SkillDamageCountMin {
        get { return _SkillDamageCountMin; }
        set { _SkillDamageCountMin = value; }
      }

      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"SkillDamageTotal", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string SkillDamageTotal {
        get { return _SkillDamageTotal; }
        set { _SkillDamageTotal = value; }
      }

      /// <summary>
      /// Unknown-field hook for ActiveSkill; kept per instance like the others.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }

    /// <summary>
    /// Nested group for tag 15 of the outer message: sixteen optional strings under tags 1 to 16,
    /// laid out like ActiveSkill plus three extra count members. Only tag 16, AutoSkillDamageTotal,
    /// needs a two-byte key, (16 &lt;&lt; 3) | 2 = 130, encoded 82 01.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"OrdinarySkill")]
    public class OrdinarySkill : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      private string _AutoSkillCount = "";
      private string _AutoSkill2Count = "";
      private string _AutoSkill3Count = "";
      private string _AutoSkill4Count = "";
      private string _AutoSkillHitCount = "";
      private string _AutoSkillMissCount = "";
      private string _AutoSkillCritCount = "";
      private string _AutoSkillDamageMax1 = "";
      private string _AutoSkillDamageMin1 = "";
      private string _AutoSkillDamageMax2 = "";
      private string _AutoSkillDamageMin2 = "";
      private string _AutoSkillDamageMax3 = "";
      private string _AutoSkillDamageMin3 = "";
      private string _AutoSkillDamageCountMax = "";
      private string _AutoSkillDamageCountMin = "";
      private string _AutoSkillDamageTotal = "";

      public OrdinarySkill() {}

      /// <summary>
      /// Tags 1 to 4 are four separate count strings, written only when they differ from their
      /// default.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"AutoSkillCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string AutoSkillCount {
        get { return _AutoSkillCount; }
        set { _AutoSkillCount = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"AutoSkill2Count", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string AutoSkill2Count {
        get { return _AutoSkill2Count; }
        set { _AutoSkill2Count = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"AutoSkill3Count", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string AutoSkill3Count {
        get { return _AutoSkill3Count; }
        set { _AutoSkill3Count = value; }
      }

      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"AutoSkill4Count", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string AutoSkill4Count {
        get { return _AutoSkill4Count; }
        set { _AutoSkill4Count = value; }
      }

      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"AutoSkillHitCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string AutoSkillHitCount {
        get { return _AutoSkillHitCount; }
        set { _AutoSkillHitCount = value; }
      }

      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"AutoSkillMissCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string AutoSkillMissCount {
        get { return _AutoSkillMissCount; }
        set { _AutoSkillMissCount = value; }
      }

      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"AutoSkillCritCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string AutoSkillCritCount {
        get { return _AutoSkillCritCount; }
        set { _AutoSkillCritCount = value; }
      }

      /// <summary>
      /// Tags 8 to 13 are three Max/Min string pairs, suffixes 1 to 3, matching the layout used in
      /// ActiveSkill but under different tag numbers.
      /// </summary>
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"AutoSkillDamageMax1", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string AutoSkillDamageMax1 {
        get { return _AutoSkillDamageMax1; }
        set { _AutoSkillDamageMax1 = value; }
      }

      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"AutoSkillDamageMin1", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string AutoSkillDamageMin1 {
        get { return _AutoSkillDamageMin1; }
        set { _AutoSkillDamageMin1 = value; }
      }

      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"AutoSkillDamageMax2", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string AutoSkillDamageMax2 {
        get { return _AutoSkillDamageMax2; }
        set { _AutoSkillDamageMax2 = value; }
      }

      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"AutoSkillDamageMin2", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string AutoSkillDamageMin2 {
        get { return _AutoSkillDamageMin2; }
        set { _AutoSkillDamageMin2 = value; }
      }

      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"AutoSkillDamageMax3", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string AutoSkillDamageMax3 {
        get { return _AutoSkillDamageMax3; }
        set { _AutoSkillDamageMax3 = value; }
      }

      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"AutoSkillDamageMin3", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string AutoSkillDamageMin3 {
        get { return _AutoSkillDamageMin3; }
        set { _AutoSkillDamageMin3 = value; }
      }

      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"AutoSkillDamageCountMax", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string AutoSkillDamageCountMax {
        get { return _AutoSkillDamageCountMax; }
        set { _AutoSkillDamageCountMax = value; }
      }

      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"AutoSkillDamageCountMin", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string AutoSkillDamageCountMin {
        get { return _AutoSkillDamageCountMin; }
        set { _AutoSkillDamageCountMin = value; }
      }

      /// <summary>
      /// Tag 16, the two-byte-key member of this group; an assigned value "5" encodes as 82 01 01
      /// 35.
      /// </summary>
      [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"AutoSkillDamageTotal", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string AutoSkillDamageTotal {
        get { return _AutoSkillDamageTotal; }
        set { _AutoSkillDamageTotal = value; }
      }

      /// <summary>
      /// Unknown-field hook for OrdinarySkill.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }

    /// <summary>
    /// Nested group for tag 16 of the outer message: nine optional strings under tags 1 to 9, all
    /// with one-byte keys and all omitted while they equal their default.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"OrdinaryAttack")]
    public class OrdinaryAttack : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      private string _HeroAttackCount = "";
      private string _HeroAttackHitCount = "";
      private string _HeroAttackMissCount = "";
      private string _HeroAttackCritCount = "";
      private string _HeroDamageMax = "";
      private string _HeroDamageMin = "";
      private string _HeroDamageMax2 = "";
      private string _HeroDamageMin2 = "";
      private string _HeroAttackCountTotal = "";

      public OrdinaryAttack() {}

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"HeroAttackCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroAttackCount {
        get { return _HeroAttackCount; }
        set { _HeroAttackCount = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"HeroAttackHitCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroAttackHitCount {
        get { return _HeroAttackHitCount; }
        set { _HeroAttackHitCount = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"HeroAttackMissCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroAttackMissCount {
        get { return _HeroAttackMissCount; }
        set { _HeroAttackMissCount = value; }
      }

      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"HeroAttackCritCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroAttackCritCount {
        get { return _HeroAttackCritCount; }
        set { _HeroAttackCritCount = value; }
      }

      /// <summary>
      /// Tags 5 to 8 are two Max/Min string pairs, the second marked with the suffix 2; tag 9
      /// follows as a separate total.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"HeroDamageMax", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroDamageMax {
        get { return _HeroDamageMax; }
        set { _HeroDamageMax = value; }
      }

      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"HeroDamageMin", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroDamageMin {
        get { return _HeroDamageMin; }
        set { _HeroDamageMin = value; }
      }

      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"HeroDamageMax2", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroDamageMax2 {
        get { return _HeroDamageMax2; }
        set { _HeroDamageMax2 = value; }
      }

      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"HeroDamageMin2", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroDamageMin2 {
        get { return _HeroDamageMin2; }
        set { _HeroDamageMin2 = value; }
      }

      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"HeroAttackCountTotal", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroAttackCountTotal {
        get { return _HeroAttackCountTotal; }
        set { _HeroAttackCountTotal = value; }
      }

      /// <summary>
      /// Unknown-field hook for OrdinaryAttack.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }

    /// <summary>
    /// Nested group for tag 17 of the outer message: seven optional strings under tags 1 to 7,
    /// following the same Max/Min pair pattern at tags 3 to 6.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"Summoned")]
    public class Summoned : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      private string _HeroSummonCount = "";
      private string _HeroSummonAttackCount = "";
      private string _HeroSummonDamageMax = "";
      private string _HeroSummonDamageMin = "";
      private string _HeroSummonDamageMax2 = "";
      private string _HeroSummonDamageMin2 = "";
      private string _HeroSummonAttackCountTotal = "";

      public Summoned() {}

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"HeroSummonCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroSummonCount {
        get { return _HeroSummonCount; }
        set { _HeroSummonCount = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"HeroSummonAttackCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroSummonAttackCount {
        get { return _HeroSummonAttackCount; }
        set { _HeroSummonAttackCount = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"HeroSummonDamageMax", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroSummonDamageMax {
        get { return _HeroSummonDamageMax; }
        set { _HeroSummonDamageMax = value; }
      }

      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"HeroSummonDamageMin", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroSummonDamageMin {
        get { return _HeroSummonDamageMin; }
        set { _HeroSummonDamageMin = value; }
      }

      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"HeroSummonDamageMax2", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroSummonDamageMax2 {
        get { return _HeroSummonDamageMax2; }
        set { _HeroSummonDamageMax2 = value; }
      }

      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"HeroSummonDamageMin2", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroSummonDamageMin2 {
        get { return _HeroSummonDamageMin2; }
        set { _HeroSummonDamageMin2 = value; }
      }

      /// <summary>
      /// Tag 7, optional string and the last member of Summoned; key byte 0x3A.
      /// </summary>
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"HeroSummonAttackCountTotal", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroSummonAttackCountTotal {
        get { return _HeroSummonAttackCountTotal; }
        set { _HeroSummonAttackCountTotal = value; }
      }

      /// <summary>
      /// Unknown-field hook for Summoned.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }

    /// <summary>
    /// Nested group for tag 18 of the outer message: seventeen optional strings under tags 1 to 17.
    /// Tag 17, HeroCureTotal, takes a two-byte key, (17 &lt;&lt; 3) | 2 = 138, encoded 8A 01; the
    /// rest use one byte.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"Treatment")]
    public class Treatment : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      private string _HeroEndLive = "";
      private string _HeroDeathCount = "";
      private string _HeroReviveCount = "";
      private string _HeroInitHp = "";
      private string _HeroEndHp = "";
      private string _HeroHurtCount = "";
      private string _HeroHurtMax = "";
      private string _HeroHurtMin = "";
      private string _HeroHurtTotal = "";
      private string _HeroHealCount = "";
      private string _HeroHealMax = "";
      private string _HeroHealMin = "";
      private string _HeroHealTotal = "";
      private string _HeroCureCount = "";
      private string _HeroCureMax = "";
      private string _HeroCureMin = "";
      private string _HeroCureTotal = "";

      public Treatment() {}

      /// <summary>
      /// Tags 1 to 5 are single strings; from tag 6 on, the members come in groups of Count, Max,
      /// Min and Total for three kinds of counter.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"HeroEndLive", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroEndLive {
        get { return _HeroEndLive; }
        set { _HeroEndLive = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"HeroDeathCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroDeathCount {
        get { return _HeroDeathCount; }
        set { _HeroDeathCount = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"HeroReviveCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroReviveCount {
        get { return _HeroReviveCount; }
        set { _HeroReviveCount = value; }
      }

      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"HeroInitHp", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroInitHp {
        get { return _HeroInitHp; }
        set { _HeroInitHp = value; }
      }

      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"HeroEndHp", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroEndHp {
        get { return _HeroEndHp; }
        set { _HeroEndHp = value; }
      }

      /// <summary>
      /// Tags 6 to 9: the first Count/Max/Min/Total group, each string sent only when it differs
      /// from the default.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"HeroHurtCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroHurtCount {
        get { return _HeroHurtCount; }
        set { _HeroHurtCount = value; }
      }

      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"HeroHurtMax", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroHurtMax {
        get { return _HeroHurtMax; }
        set { _HeroHurtMax = value; }
      }

      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"HeroHurtMin", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroHurtMin {
        get { return _HeroHurtMin; }
        set { _HeroHurtMin = value; }
      }

      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"HeroHurtTotal", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroHurtTotal {
        get { return _HeroHurtTotal; }
        set { _HeroHurtTotal = value; }
      }

      /// <summary>
      /// Tags 10 to 13: second Count/Max/Min/Total group with the same optional handling.
      /// </summary>
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"HeroHealCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroHealCount {
        get { return _HeroHealCount; }
        set { _HeroHealCount = value; }
      }

      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"HeroHealMax", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroHealMax {
        get { return _HeroHealMax; }
        set { _HeroHealMax = value; }
      }

      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"HeroHealMin", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroHealMin {
        get { return _HeroHealMin; }
        set { _HeroHealMin = value; }
      }

      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"HeroHealTotal", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroHealTotal {
        get { return _HeroHealTotal; }
        set { _HeroHealTotal = value; }
      }

      /// <summary>
      /// Tags 14 to 17: third group; tag 17 is the member with the two-byte key.
      /// </summary>
      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"HeroCureCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroCureCount {
        get { return _HeroCureCount; }
        set { _HeroCureCount = value; }
      }

      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"HeroCureMax", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroCureMax {
        get { return _HeroCureMax; }
        set { _HeroCureMax = value; }
      }

      [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"HeroCureMin", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroCureMin {
        get { return _HeroCureMin; }
        set { _HeroCureMin = value; }
      }

      [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"HeroCureTotal", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string HeroCureTotal {
        get { return _HeroCureTotal; }
        set { _HeroCureTotal = value; }
      }

      /// <summary>
      /// Unknown-field hook for Treatment.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }

    /// <summary>
    /// Nested group for tag 19 of the outer message: twenty-eight optional long counters under tags
    /// 1 to 28, all with default 0L, so only nonzero values are sent. For example BossCount = 2
    /// alone gives a body of 10 02, and EnemyHurtTotal1 at tag 28 uses key (28 &lt;&lt; 3) | 0 =
    /// 224, encoded E0 01.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"BossAndEnemy")]
    public class BossAndEnemy : global::ProtoBuf.IExtensible {
      private long _EnemyCount;
      private long _BossCount;
      private long _BossAttackCount;
      private long _BossUseSkillCount;
      private long _BossTimeTotal;
      private long _BossAttackMax;
      private long _BossAttackMin;
      private long _BossSkillDamageMax;
      private long _BossSkillDamageMin;
      private long _BossAttackTotal;
      private long _BossHPMax;
      private long _BossHPMin;
      private long _BossHurtMax;
      private long _BossHurtMin;
      private long _BossHurtTotal;
      private long _EnemyAttackCount1;
      private long _EnemyUseSkillCount;
      private long _EnemyTimeTotal;
      private long _EnemyAttackMax;
      private long _EnemyAttackMin;
      private long _EnemySkillDamageMax1;
      private long _EnemySkillDamageMin1;
      private long _EnemyAttackTotal;
      private long _EnemyHPMax;
      private long _EnemyHPMin;
      private long _EnemyHurtMax1;
      private long _EnemyHurtMin1;
      private long _EnemyHurtTotal1;
      private global::ProtoBuf.IExtension extensionObject;

      public BossAndEnemy() {}

      /// <summary>
      /// Tag 1, optional long; as a varint, values 0 to 127 take one byte and a negative value
      /// takes ten.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"EnemyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long EnemyCount {
        get { return _EnemyCount; }
        set { _EnemyCount = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"BossCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long BossCount {
        get { return _BossCount; }
        set { _BossCount = value; }
      }

      /// <summary>
      /// Tags 3 to 15 describe the boss side: counts, a time total, Max/Min pairs and totals, each
      /// an independent optional long.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"BossAttackCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long BossAttackCount {
        get { return _BossAttackCount; }
        set { _BossAttackCount = value; }
      }

      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"BossUseSkillCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long BossUseSkillCount {
        get { return _BossUseSkillCount; }
        set { _BossUseSkillCount = value; }
      }

      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"BossTimeTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long BossTimeTotal {
        get { return _BossTimeTotal; }
        set { _BossTimeTotal = value; }
      }

      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"BossAttackMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long BossAttackMax {
        get { return _BossAttackMax; }
        set { _BossAttackMax = value; }
      }

      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"BossAttackMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long BossAttackMin {
        get { return _BossAttackMin; }
        set { _BossAttackMin = value; }
      }

      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"BossSkillDamageMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long BossSkillDamageMax {
        get { return _BossSkillDamageMax; }
        set { _BossSkillDamageMax = value; }
      }

      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"BossSkillDamageMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long BossSkillDamageMin {
        get { return _BossSkillDamageMin; }
        set { _BossSkillDamageMin = value; }
      }

      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"BossAttackTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long BossAttackTotal {
        get { return _BossAttackTotal; }
        set { _BossAttackTotal = value; }
      }

      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"BossHPMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long BossHPMax {
        get { return _BossHPMax; }
        set { _BossHPMax = value; }
      }

      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"BossHPMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long BossHPMin {
        get { return _BossHPMin; }
        set { _BossHPMin = value; }
      }

      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"BossHurtMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long BossHurtMax {
        get { return _BossHurtMax; }
        set { _BossHurtMax = value; }
      }

      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"BossHurtMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long BossHurtMin {
        get { return _BossHurtMin; }
        set { _BossHurtMin = value; }
      }

      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"BossHurtTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long BossHurtTotal {
        get { return _BossHurtTotal; }
        set { _BossHurtTotal = value; }
      }

      /// <summary>
      /// Tags 16 to 28 describe the enemy side with a layout much like tags 3 to 15, though some
      /// names carry a 1 suffix; each key from tag 16 on takes two bytes.
      /// </summary>
      [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"EnemyAttackCount1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long EnemyAttackCount1 {
        get { return _EnemyAttackCount1; }
        set { _EnemyAttackCount1 = value; }
      }

      [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"EnemyUseSkillCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long EnemyUseSkillCount {
        get { return _EnemyUseSkillCount; }
        set { _EnemyUseSkillCount = value; }
      }

      [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"EnemyTimeTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long EnemyTimeTotal {
        get { return _EnemyTimeTotal; }
        set { _EnemyTimeTotal = value; }
      }

      [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"EnemyAttackMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long EnemyAttackMax {
        get { return _EnemyAttackMax; }
        set { _EnemyAttackMax = value; }
      }

      [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"EnemyAttackMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long EnemyAttackMin {
        get { return _EnemyAttackMin; }
        set { _EnemyAttackMin = value; }
      }

      [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"EnemySkillDamageMax1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long EnemySkillDamageMax1 {
        get { return _EnemySkillDamageMax1; }
        set { _EnemySkillDamageMax1 = value; }
      }

      [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"EnemySkillDamageMin1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long EnemySkillDamageMin1 {
        get { return _EnemySkillDamageMin1; }
        set { _EnemySkillDamageMin1 = value; }
      }

      [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"EnemyAttackTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long EnemyAttackTotal {
        get { return _EnemyAttackTotal; }
        set { _EnemyAttackTotal = value; }
      }

      [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"EnemyHPMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long EnemyHPMax {
        get { return _EnemyHPMax; }
        set { _EnemyHPMax = value; }
      }

      [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"EnemyHPMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long EnemyHPMin {
        get { return _EnemyHPMin; }
        set { _EnemyHPMin = value; }
      }

      [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"EnemyHurtMax1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long EnemyHurtMax1 {
        get { return _EnemyHurtMax1; }
        set { _EnemyHurtMax1 = value; }
      }

      [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"EnemyHurtMin1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long EnemyHurtMin1 {
        get { return _EnemyHurtMin1; }
        set { _EnemyHurtMin1 = value; }
      }

      /// <summary>
      /// Tag 28, optional long and the highest tag in this group.
      /// </summary>
      [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"EnemyHurtTotal1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0L)]
      public long EnemyHurtTotal1 {
        get { return _EnemyHurtTotal1; }
        set { _EnemyHurtTotal1 = value; }
      }

      /// <summary>
      /// Unknown-field hook for BossAndEnemy.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }

    /// <summary>
    /// Nested group for tag 20 of the outer message, holding just two optional strings; an assigned
    /// but unfilled PVPInfo still writes A2 01 00.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"PVPInfo")]
    public class PVPInfo : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      private string _EnemyHeroTimeTotal = "";
      private string _EnemyEnergyTimeTotal = "";

      public PVPInfo() {}

      /// <summary>
      /// Tag 1, optional string, key byte 0x0A.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"EnemyHeroTimeTotal", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string EnemyHeroTimeTotal {
        get { return _EnemyHeroTimeTotal; }
        set { _EnemyHeroTimeTotal = value; }
      }

      /// <summary>
      /// Tag 2, optional string, key byte 0x12.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"EnemyEnergyTimeTotal", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string EnemyEnergyTimeTotal {
        get { return _EnemyEnergyTimeTotal; }
        set { _EnemyEnergyTimeTotal = value; }
      }

      /// <summary>
      /// Unknown-field hook for PVPInfo, the last nested class; like the others it keeps its own
      /// store.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }
  }
}
