/*
 * Reply listing goods for one sub-shop: an optional subShopId and a list of nested GoodsInfo
 * messages. Each GoodsInfo has nine required fields, six integers and three strings, and
 * protobuf-net writes all of them for every entry. The outer message writes each GoodsInfo as a
 * length-delimited nested message under tag 2, in list order.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopUpdateResponse")]
  public class ShopUpdateResponse : global::ProtoBuf.IExtensible {
    private int _subShopId;
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ShopUpdateResponse.GoodsInfo> _goodsInfo = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ShopUpdateResponse.GoodsInfo>();
    /// <summary>
    /// Optional with a default of zero, so a zero subShopId is left out on write and reads back as
    /// zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"subShopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int subShopId
    {
      get { return _subShopId; }
      set { _subShopId = value; }
    }
    /// <summary>
    /// Getter-only list created with the object. Deserialization appends each GoodsInfo it reads,
    /// so the order on the wire is the order in the list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"goodsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ShopUpdateResponse.GoodsInfo> goodsInfo
    {
      get { return _goodsInfo; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// Entry for one good. Every member is required, so serialization writes all nine tags even
    /// when an integer is zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoodsInfo")]
    public class GoodsInfo : global::ProtoBuf.IExtensible {
      private int _goodsId;
      private int _sortId;
      private int _num;
      private string _itemCost;
      private int _buyTimeLimit;
      private int _specialType;
      private string _specialStartTime;
      private string _specialEndTime;
      private int _discount;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int goodsId
      {
        get { return _goodsId; }
        set { _goodsId = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sortId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int sortId
      {
        get { return _sortId; }
        set { _sortId = value; }
      }
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int num
      {
        get { return _num; }
        set { _num = value; }
      }
      /// <summary>
      /// itemCost is sent as a string rather than a number. DataFormat.Default writes it as
      /// length-prefixed UTF-8, and this class does no check on its contents.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"itemCost", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string itemCost
      {
        get { return _itemCost; }
        set { _itemCost = value; }
      }
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"buyTimeLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int buyTimeLimit
      {
        get { return _buyTimeLimit; }
        set { _buyTimeLimit = value; }
      }
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"specialType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int specialType
      {
        get { return _specialType; }
        set { _specialType = value; }
      }
      /// <summary>
      /// Start and end times travel as strings with no parsing here, so nothing in this class
      /// checks that the start comes before the end.
      /// </summary>
      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"specialStartTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string specialStartTime
      {
        get { return _specialStartTime; }
        set { _specialStartTime = value; }
      }
      [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"specialEndTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string specialEndTime
      {
        get { return _specialEndTime; }
        set { _specialEndTime = value; }
      }
      /// <summary>
      /// A plain integer with no range check in this class.
      /// </summary>
      [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int discount
      {
        get { return _discount; }
        set { _discount = value; }
      }
      /// <summary>
      /// Keeps the unknown fields of each GoodsInfo, separate from the outer message's own
      /// extension object.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
}
