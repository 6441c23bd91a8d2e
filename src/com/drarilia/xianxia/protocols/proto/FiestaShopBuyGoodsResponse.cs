/*
 * Returns the fiesta shop purchase result as Mind and Item lists plus an optional type. Here mind
 * is field 1 and awardItems is field 2, so the numbers do not line up with
 * FiestaBossShopBuyGoodsResponse, and the two classes are not interchangeable on the wire.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FiestaShopBuyGoodsResponse")]
  public class FiestaShopBuyGoodsResponse : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// Getter-only repeated field. Callers add to or read the existing list, and a missing field
    /// leaves it empty, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> _mind = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind>();
    [global::ProtoBuf.ProtoMember(1, Name=@"mind", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> mind {
      get { return _mind; }
    }
  
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _awardItems = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(2, Name=@"awardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> awardItems {
      get { return _awardItems; }
    }
  
    private int _type = default(int);
    /// <summary>
    /// Optional varint with DefaultValue 0. A type of 0 is not written, so readers see 0 for both
    /// an absent value and a zero value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
