/*
 * Carries the reply to a seven-day reward claim as a protobuf-net message: two optional integers,
 * day and sevenRewardState, and two repeated lists whose element types come from
 * BagUpdateIndication and GetAllHeroesResponse. The serializer reads and writes the public
 * properties by their tag numbers 1 to 4, and the private fields only hold the values.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SevenRewardTakeResponse")]
  public class SevenRewardTakeResponse : global::ProtoBuf.IExtensible {
    private int _day;
    private int _sevenRewardState;
    /// <summary>
    /// Readonly, so the list is never null. Deserialization adds each incoming element to this same
    /// instance, and callers fill it in place because there is no setter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _showItems = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo> _heroAndArmyInfo = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo>();
    /// <summary>
    /// Optional with a default of zero, so protobuf-net leaves the field out on write when it is
    /// zero. A message that lacks it leaves the field at zero, which means zero and absent read the
    /// same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int day
    {
      get { return _day; }
      set { _day = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sevenRewardState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sevenRewardState
    {
      get { return _sevenRewardState; }
      set { _sevenRewardState = value; }
    }
    [global::ProtoBuf.ProtoMember(3, Name=@"showItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> showItems
    {
      get { return _showItems; }
    }

    [global::ProtoBuf.ProtoMember(4, Name=@"heroAndArmyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo> heroAndArmyInfo
    {
      get { return _heroAndArmyInfo; }
    }

    /// <summary>
    /// Holds the unknown fields met while reading, so they are written back out on the next
    /// serialize. Extensible.GetExtensionObject creates it only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
