/*
 * Asks to buy goods in the fiesta shop, with a required goodsId and count plus an optional type,
 * all sent as varints.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FiestaShopBuyGoodsRequest")]
  public class FiestaShopBuyGoodsRequest : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// Varint encoding means a negative id costs ten bytes on the wire.
    /// </summary>
    private int _goodsId = default(int);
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
    private int _type = default(int);
    /// <summary>
    /// Unlike fields 1 and 2, type is optional with a DefaultValue of 0. Leaving it unset and
    /// setting it to 0 produce the same bytes, while goodsId and count are written even when 0.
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
