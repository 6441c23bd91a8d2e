/*
 * Reports a fight level reward. It holds fightId, state, leftTime and key as optional varints, the
 * granted items, and HeroAndArmyInfo entries in the shape from GetAllHeroesResponse. Each int here
 * is dropped from the wire when 0, so a reader gets 0 for any value the sender left at its
 * default. Field numbers run 1 to 5 and then 7; a field 6 arriving on the wire has no property and
 * is kept in the extension object.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FightLevelRewardResponse")]
  public class FightLevelRewardResponse : global::ProtoBuf.IExtensible {
    
    private int _fightId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fightId {
      get { return _fightId; }
      set { _fightId = value; }
    }
    private int _state = default(int);
    /// <summary>
    /// state is a plain int rather than an enum, so any value the sender writes is accepted as it
    /// is. That includes 0, which is also what an absent field reads as.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int state {
      get { return _state; }
      set { _state = value; }
    }
  
    /// <summary>
    /// Repeated field 3 sits between scalar fields 2 and 4. Fields are matched by number, so
    /// incoming wire order need not follow declaration order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _items = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> items {
      get { return _items; }
    }
  
    private int _leftTime = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int leftTime {
      get { return _leftTime; }
      set { _leftTime = value; }
    }
    private int _key = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int key {
      get { return _key; }
      set { _key = value; }
    }
  
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo> _heroAndArmyInfo = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo>();
    /// <summary>
    /// Field 7, a getter-only list that is empty rather than null when the message has no hero
    /// entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name=@"heroAndArmyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo> heroAndArmyInfo {
      get { return _heroAndArmyInfo; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
