/*
 * Defines a protobuf-net request with two optional int fields, shopId (tag 1) and subShopId (tag
 * 2), plus an extension object for any other fields.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAllShopInfoRequest")]
  public class GetAllShopInfoRequest : global::ProtoBuf.IExtensible {
    private int _shopId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int shopId {
      get { return _shopId; }
      set { _shopId = value; }
    }
    /// <summary>
    /// A subShopId of 0 equals the DefaultValue and is not written. A request with shopId 5 and
    /// subShopId 0 therefore serializes only tag 1, and the reader gets 0 from its initializer.
    /// </summary>
    private int _subShopId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"subShopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int subShopId {
      get { return _subShopId; }
      set { _subShopId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
