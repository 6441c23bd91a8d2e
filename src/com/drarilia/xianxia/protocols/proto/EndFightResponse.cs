/*
 * Maps an ended fight's result onto a protobuf-net message: five optional int scalars and six
 * repeated lists, each list holding nested messages. Scalars are skipped on the wire when zero.
 * Lists are read-only and filled by the serializer adding decoded entries to them. Tags this class
 * does not declare are kept in an extension object, so they survive a decode and re-encode.
 * AwardMessage and FightCondition are declared inside this class, and the two person-boss
 * responses below reuse AwardMessage.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndFightResponse")]
  public partial class EndFightResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Each backing field starts at zero, which matches its property's DefaultValue, so a field
    /// missing from the wire reads back as 0 and a 0 set here is not written.
    /// </summary>
    private int _fightLevel = default(int);
    private int _state = default(int);
    private int _maxStamina = default(int);
    private int _maxPopulation = default(int);
    private int _findBossId = default(int);
    /// <summary>
    /// The tag number is the field's wire identity; renaming the property leaves the bytes
    /// unchanged, but renumbering it breaks decoding against peers that use the old number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fightLevel
    {
      get { return _fightLevel; }
      set { _fightLevel = value; }
    }
    /// <summary>
    /// The list is created once and never replaced, so decoding into an instance that already holds
    /// entries appends to it rather than replacing them. An empty list puts nothing on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.EndFightResponse.AwardMessage> _awardMessage = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.EndFightResponse.AwardMessage>();
    /// <summary>
    /// Each AwardMessage element is written as its own length-prefixed entry under tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"awardMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.EndFightResponse.AwardMessage> awardMessage
    {
      get { return _awardMessage; }
    }
  
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _awardItems = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
    /// <summary>
    /// Tag 3 here, whereas EndPersonBossResponse and EndPersonBossAttackResponse put awardItems at
    /// tag 1 and awardMessage at tag 2, so the same property name does not mean the same tag across
    /// these messages.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"awardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> awardItems
    {
      get { return _awardItems; }
    }
  
    /// <summary>
    /// No range check: any int the sender sets is carried as-is, and 0 cannot be told apart from
    /// absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// Tags jump from 4 to 10. Decoding matches on number, not declaration order, so the gap has no
    /// effect on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"maxStamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int maxStamina
    {
      get { return _maxStamina; }
      set { _maxStamina = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"maxPopulation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int maxPopulation
    {
      get { return _maxPopulation; }
      set { _maxPopulation = value; }
    }
  
    /// <summary>
    /// Tags 12 to 15 are independent repeated fields; the encoder writes them in tag order, but a
    /// protobuf decoder accepts their entries interleaved in any order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo> _heroAndArmyInfo = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo>();
    [global::ProtoBuf.ProtoMember(12, Name=@"heroAndArmyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo> heroAndArmyInfo
    {
      get { return _heroAndArmyInfo; }
    }
  
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.YaofuInfoUpdateIndication.Yaofu> _yaofus = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.YaofuInfoUpdateIndication.Yaofu>();
    [global::ProtoBuf.ProtoMember(13, Name=@"yaofus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.YaofuInfoUpdateIndication.Yaofu> yaofus
    {
      get { return _yaofus; }
    }
  
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.EndFightResponse.FightCondition> _fightConditions = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.EndFightResponse.FightCondition>();
    [global::ProtoBuf.ProtoMember(14, Name=@"fightConditions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.EndFightResponse.FightCondition> fightConditions
    {
      get { return _fightConditions; }
    }
  
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> _minds = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind>();
    [global::ProtoBuf.ProtoMember(15, Name=@"minds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> minds
    {
      get { return _minds; }
    }
  
    /// <summary>
    /// At tag 16 the key needs two bytes, because (16 &lt;&lt; 3) | 0 = 128 no longer fits in one
    /// varint byte; tags 1 to 15 fit in one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"findBossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int findBossId
    {
      get { return _findBossId; }
      set { _findBossId = value; }
    }
    /// <summary>
    /// Stays null until the serializer or a caller asks with createIfMissing true. It then holds
    /// fields this class does not declare, so those are written back out on re-serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// An explicit interface implementation, reachable only through an IExtensible reference;
    /// Extensible.GetExtensionObject fills the field lazily through the ref.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AwardMessage")]
    public partial class AwardMessage : global::ProtoBuf.IExtensible {
      /// <summary>
      /// All four members are required, so each is written even when zero. This differs from the
      /// optional scalars of the outer class.
      /// </summary>
      private int _fightUnit;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fightUnit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int fightUnit
      {
        get { return _fightUnit; }
        set { _fightUnit = value; }
      }
      /// <summary>
      /// There is no initializer, so theId is null on a fresh instance despite being marked
      /// required.
      /// </summary>
      private string _theId;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"theId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string theId
      {
        get { return _theId; }
        set { _theId = value; }
      }
      private int _awardXp;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"awardXp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int awardXp
      {
        get { return _awardXp; }
        set { _awardXp = value; }
      }
      private int _level;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int level
      {
        get { return _level; }
        set { _level = value; }
      }
      /// <summary>
      /// Each nested message has its own extension slot, separate from the outer message's.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FightCondition")]
    public partial class FightCondition : global::ProtoBuf.IExtensible {
      /// <summary>
      /// Both members are optional and default to 0. An entry with nothing set still counts as one
      /// list element: under tag 14 it is key byte 0x72 ((14 &lt;&lt; 3) | 2) followed by length
      /// 0x00, two bytes in all.
      /// </summary>
      private int _type = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }
      /// <summary>
      /// isSatisfy is an int, not a bool, so any value passes through; no true/false mapping exists
      /// in this code.
      /// </summary>
      private int _isSatisfy = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isSatisfy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int isSatisfy
      {
        get { return _isSatisfy; }
        set { _isSatisfy = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
}
