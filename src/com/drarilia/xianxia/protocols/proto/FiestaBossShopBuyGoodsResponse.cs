/*
 * Carries the boss shop purchase result: a goods id, a buyTimes counter, and lists of Mind and
 * Item entries in the BagUpdateIndication shapes. Both ints are optional and default to 0, so a
 * reply that leaves one out reads the same as a reply that sends 0.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FiestaBossShopBuyGoodsResponse")]
  public class FiestaBossShopBuyGoodsResponse : global::ProtoBuf.IExtensible {
    
    private int _goodsId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int goodsId {
      get { return _goodsId; }
      set { _goodsId = value; }
    }
    private int _buyTimes = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buyTimes {
      get { return _buyTimes; }
      set { _buyTimes = value; }
    }
  
    /// <summary>
    /// Field 3, with no setter. The list exists from construction, reads as empty when the reply
    /// carried no Mind entries, and is filled in place when the message is read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> _mind = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind>();
    [global::ProtoBuf.ProtoMember(3, Name=@"mind", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> mind {
      get { return _mind; }
    }
  
    /// <summary>
    /// Field 4 holds the awarded items. Each element is written under its own tag, so list order is
    /// the order on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _awardItems = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(4, Name=@"awardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> awardItems {
      get { return _awardItems; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
