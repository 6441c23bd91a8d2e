/*
 * Request message holding one required integer, shopId, under protobuf tag 1.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopRefreshRequest")]
  public class ShopRefreshRequest : global::ProtoBuf.IExtensible {
    private int _shopId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"shopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int shopId
    {
      get { return _shopId; }
      set { _shopId = value; }
    }
    /// <summary>
    /// Keeps any unknown fields met while reading so they can be written back.
    /// Extensible.GetExtensionObject creates it only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
