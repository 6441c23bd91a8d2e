/*
 * Message carrying a required type and subShopId, a repeated delGoodsId list and one optional
 * updateGoodsId, all integers serialized by protobuf-net.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopUpdateIndication")]
  public class ShopUpdateIndication : global::ProtoBuf.IExtensible {
    private int _type;
    private int _subShopId;
    private readonly global::System.Collections.Generic.List<int> _delGoodsId = new global::System.Collections.Generic.List<int>();
    private int _updateGoodsId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"subShopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int subShopId
    {
      get { return _subShopId; }
      set { _subShopId = value; }
    }
    /// <summary>
    /// Readonly and getter-only, so deserialization appends to this list. Merging a second message
    /// into an existing instance therefore keeps the ids from the first.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"delGoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> delGoodsId
    {
      get { return _delGoodsId; }
    }

    /// <summary>
    /// Optional, so a zero is not written and an absent field reads as zero. A receiver cannot tell
    /// a zero id from no id.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"updateGoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int updateGoodsId
    {
      get { return _updateGoodsId; }
      set { _updateGoodsId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
