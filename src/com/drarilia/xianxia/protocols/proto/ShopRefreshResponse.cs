/*
 * Reply to a shop refresh: an optional shopId and a list of nested SubShopInfo entries, each
 * pairing a required subShopId with a list of goods ids. protobuf-net writes the outer fields
 * first, then serializes each SubShopInfo as a length-delimited nested message under tag 4.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopRefreshResponse")]
  public class ShopRefreshResponse : global::ProtoBuf.IExtensible {
    private int _shopId;
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ShopRefreshResponse.SubShopInfo> _subShopInfo = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ShopRefreshResponse.SubShopInfo>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int shopId
    {
      get { return _shopId; }
      set { _shopId = value; }
    }
    /// <summary>
    /// Tag 4 follows tag 1, so tags 2 and 3 are unused by this class, and a message that carries
    /// them has them kept in the extension object. The peer matches fields by tag number, so
    /// changing a number breaks compatibility.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"subShopInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ShopRefreshResponse.SubShopInfo> subShopInfo
    {
      get { return _subShopInfo; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SubShopInfo")]
    public class SubShopInfo : global::ProtoBuf.IExtensible {
      private int _subShopId;
      private readonly global::System.Collections.Generic.List<int> _goodsIds = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"subShopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int subShopId
      {
        get { return _subShopId; }
        set { _subShopId = value; }
      }
      /// <summary>
      /// Not marked packed, so each id goes out as its own tag-and-varint pair. A value of 300
      /// takes two varint bytes, while any negative id takes ten under TwosComplement.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, Name=@"goodsIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> goodsIds
      {
        get { return _goodsIds; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
}
