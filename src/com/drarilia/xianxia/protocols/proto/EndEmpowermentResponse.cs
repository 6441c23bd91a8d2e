/*
 * Carries the server's reply to an ended empowerment fight as a protobuf-net message. Scalar
 * results such as the fight level, state, next fight id, stamina and population caps and a boss id
 * are all optional and default to 0. Rewards, updated hero and army data, yaofu entries and fight
 * conditions arrive as repeated fields whose element types are declared in other message classes.
 * Tags 6 to 9 are not declared, so any such fields end up in the extension store.
 */
namespace com.drarilia.xianxia.protocols.proto {
    
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndEmpowermentResponse")]
  public class EndEmpowermentResponse : global::ProtoBuf.IExtensible {
    public EndEmpowermentResponse() {}
    
    /// <summary>
    /// Optional with a default of 0: protobuf-net does not write a 0, so a reader cannot tell
    /// "level 0" apart from "not sent".
    /// </summary>
    private int _fightLevel = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fightLevel {
      get { return _fightLevel; }
      set { _fightLevel = value; }
    }
    /// <summary>
    /// The list is readonly and has only a getter, so protobuf-net adds decoded elements to this
    /// existing instance instead of replacing it. Deserializing into an object that already holds
    /// entries appends to them. Each element is written as its own length-prefixed field with tag
    /// 2, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EndFightResponse.AwardMessage> _awardMessage = new global::System.Collections.Generic.List<EndFightResponse.AwardMessage>();
    [global::ProtoBuf.ProtoMember(2, Name=@"awardMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EndFightResponse.AwardMessage> awardMessage {
      get { return _awardMessage; }
    }
  
    /// <summary>
    /// Reward items reuse the item shape from BagUpdateIndication. Callers fill the list by adding
    /// to it, because there is no setter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BagUpdateIndication.Item> _awardItems = new global::System.Collections.Generic.List<BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(3, Name=@"awardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BagUpdateIndication.Item> awardItems {
      get { return _awardItems; }
    }
  
    private int _state = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int state {
      get { return _state; }
      set { _state = value; }
    }
    private int _nextFightId = default(int);
    /// <summary>
    /// A nextFightId of 0 is omitted on the wire and reads back as 0, so 0 is the only way this
    /// message can express that no next fight follows.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nextFightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nextFightId {
      get { return _nextFightId; }
      set { _nextFightId = value; }
    }
    private int _maxStamina = default(int);
    /// <summary>
    /// The tags jump from 5 to 10 here, and fields arriving with tags 6 to 9 are kept in the
    /// extension store.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"maxStamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxStamina {
      get { return _maxStamina; }
      set { _maxStamina = value; }
    }
    private int _maxPopulation = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"maxPopulation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxPopulation {
      get { return _maxPopulation; }
      set { _maxPopulation = value; }
    }
    private readonly global::System.Collections.Generic.List<GetAllHeroesResponse.HeroAndArmyInfo> _heroAndArmyInfo = new global::System.Collections.Generic.List<GetAllHeroesResponse.HeroAndArmyInfo>();
    /// <summary>
    /// Each hero and army entry is decoded into the existing list, in the order the entries appear
    /// on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, Name=@"heroAndArmyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GetAllHeroesResponse.HeroAndArmyInfo> heroAndArmyInfo {
      get { return _heroAndArmyInfo; }
    }
  
    private readonly global::System.Collections.Generic.List<YaofuInfoUpdateIndication.Yaofu> _yaofus = new global::System.Collections.Generic.List<YaofuInfoUpdateIndication.Yaofu>();
    [global::ProtoBuf.ProtoMember(13, Name=@"yaofus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<YaofuInfoUpdateIndication.Yaofu> yaofus {
      get { return _yaofus; }
    }
  
    private readonly global::System.Collections.Generic.List<EndFightResponse.FightCondition> _fightConditions = new global::System.Collections.Generic.List<EndFightResponse.FightCondition>();
    [global::ProtoBuf.ProtoMember(14, Name=@"fightConditions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EndFightResponse.FightCondition> fightConditions {
      get { return _fightConditions; }
    }
  
    private int _findBossId = default(int);
    /// <summary>
    /// The last declared tag is 15. Since tags 1 to 15 all use one-byte keys, every field in this
    /// message is encoded with a single-byte key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"findBossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int findBossId {
      get { return _findBossId; }
      set { _findBossId = value; }
    }
    /// <summary>
    /// Stores fields this class does not declare, and protobuf-net writes them back out on
    /// serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
  }
  
}
