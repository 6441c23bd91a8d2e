/*
 * Request message with one required integer, subShopId, under protobuf tag 1.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopUpdateRequest")]
  public class ShopUpdateRequest : global::ProtoBuf.IExtensible {
    private int _subShopId;
    /// <summary>
    /// Required and TwosComplement, so the id is always written as a plain varint. It takes one
    /// byte for values 0 to 127 and ten bytes for any negative value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"subShopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int subShopId
    {
      get { return _subShopId; }
      set { _subShopId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
