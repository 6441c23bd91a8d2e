/*
 * Asks to buy a quantity of one goods entry in the boss shop, as a protobuf-net message with two
 * required varint fields.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FiestaBossShopBuyGoodsRequest")]
  public class FiestaBossShopBuyGoodsRequest : global::ProtoBuf.IExtensible {
    
    private int _goodsId = default(int);
    /// <summary>
    /// IsRequired makes both fields always written, so a goodsId or count of 0 still goes on the
    /// wire instead of being dropped as a default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int goodsId {
      get { return _goodsId; }
      set { _goodsId = value; }
    }
    private int _count = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count {
      get { return _count; }
      set { _count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
