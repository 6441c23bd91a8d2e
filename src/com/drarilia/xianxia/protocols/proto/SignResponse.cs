/*
 * Reply carrying an optional sign flag and count, plus lists of hero and army data and of bag
 * items taken from GetAllHeroesResponse and BagUpdateIndication. It uses tags 1, 2, 4 and 6. Tags
 * 3 and 5 are not mapped here, so if a peer sends them protobuf-net keeps them in the extension
 * object.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignResponse")]
  public class SignResponse : global::ProtoBuf.IExtensible {
    private bool _isSign;
    private int _signTimes;
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo> _heroAndArmyInfo = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo>();
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _items = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isSign", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isSign
    {
      get { return _isSign; }
      set { _isSign = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"signTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int signTimes
    {
      get { return _signTimes; }
      set { _signTimes = value; }
    }
    /// <summary>
    /// Both lists are readonly and created with the object, so they are empty rather than null when
    /// the reply has no entries. Reading appends to them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"heroAndArmyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo> heroAndArmyInfo
    {
      get { return _heroAndArmyInfo; }
    }

    [global::ProtoBuf.ProtoMember(6, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> items
    {
      get { return _items; }
    }

    /// <summary>
    /// Backing store for unmapped fields such as tags 3 or 5. Extensible.GetExtensionObject creates
    /// it only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
