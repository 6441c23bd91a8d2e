#pragma warning disable 1591, 0612
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages
  /// <summary>
  /// Purchase request whose first three fields are marked required, so protobuf-net writes them
  /// even when they hold 0. Only mindId is optional, and it is left out of the output while it
  /// equals its default.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"MysteryShopBuyItemRequest")]
  [global::System.SerializableAttribute()]
  public class MysteryShopBuyItemRequest : global::ProtoBuf.IExtensible {
    private int _subShopId;
    /// <summary>
    /// TwosComplement stores the int as a plain varint, so a subShopId of 5 becomes key byte 0x08
    /// (field 1, wire type 0) followed by 0x05. Any negative value takes ten bytes because it is
    /// sign-extended to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"subShopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int subShopId {
      get { return _subShopId; }
      set { _subShopId = value; }
    }

    private int _goodsId;
    /// <summary>
    /// Field numbers, not names, identify values on the wire. Renumbering goodsId from 2 breaks any
    /// peer built with the old number, while renaming the property does not.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int goodsId {
      get { return _goodsId; }
      set { _goodsId = value; }
    }

    private int _count;
    /// <summary>
    /// The setter does no range check. A count of 3 is written as 0x18 0x03, and a zero or negative
    /// count is serialized exactly as given.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count {
      get { return _count; }
      set { _count = value; }
    }

    private int _mindId;
    /// <summary>
    /// Optional field with DefaultValue 0: a mindId of 0 is not written at all, and a reader that
    /// finds field 4 missing leaves the property at 0. As a result, 0 cannot be told apart from
    /// absent.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"mindId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mindId {
      get { return _mindId; }
      set { _mindId = value; }
    }
    /// <summary>
    /// Backing store for unknown fields. It stays null until GetExtensionObject is called with
    /// createIfMissing true, which protobuf-net does when it meets a field number this class does
    /// not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Purchase result in which every scalar is optional with default 0. A response holding only
  /// zeros therefore serializes to just its list entries, or to nothing when both lists are empty.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"MysteryShopBuyItemResponse")]
  [global::System.SerializableAttribute()]
  public class MysteryShopBuyItemResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Each field here is initialized to the same value its DefaultValue attribute names. If one of
    /// the two were changed alone, protobuf-net would skip writing a value that the reader would
    /// not then restore.
    /// </summary>
    private int _shopId = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"shopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int shopId {
      get { return _shopId; }
      set { _shopId = value; }
    }

    private int _subShopId = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"subShopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int subShopId {
      get { return _subShopId; }
      set { _subShopId = value; }
    }

    private int _itemId = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int itemId {
      get { return _itemId; }
      set { _itemId = value; }
    }

    private int _buyTimes = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int buyTimes {
      get { return _buyTimes; }
      set { _buyTimes = value; }
    }

    /// <summary>
    /// Repeated field 5 of BagUpdateIndication.Mind entries. Each element is written as its own
    /// length-delimited record under key 0x2A. Deserializing into an existing response adds to what
    /// the list already holds instead of replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> _mind = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind>();
    [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"mind", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> mind {
      get { return _mind; }
    }
  
    /// <summary>
    /// Unlike its neighbours, _itemNum has no initializer, but an int field starts at 0 anyway, so
    /// it still matches the DefaultValue attribute.
    /// </summary>
    private int _itemNum;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int itemNum {
      get { return _itemNum; }
      set { _itemNum = value; }
    }

    /// <summary>
    /// Uses the same element type as items in OnlineAwardStutasIndication. The list is created with
    /// the object and has no setter, so it is never null and must be filled through Add or
    /// AddRange.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _Items = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMemberAttribute(7, Name=@"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> Items {
      get { return _Items; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Top-level shop listing: shopInfo holds ShopType entries, and each ShopType holds its own list
  /// of ItemGoods. On the wire this nests three levels deep as length-delimited sub-messages.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"MysteryShopInfoIndication")]
  [global::System.SerializableAttribute()]
  public class MysteryShopInfoIndication : global::ProtoBuf.IExtensible {
    /// <summary>
    /// An indication with no ShopType entries writes no bytes for field 1, and a reader gets it
    /// back as an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.MysteryShopInfoIndication.ShopType> _shopInfo = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.MysteryShopInfoIndication.ShopType>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"shopInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.MysteryShopInfoIndication.ShopType> shopInfo {
      get { return _shopInfo; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// One goods entry inside a ShopType. All nine fields are optional ints defaulting to 0, so
    /// only nonzero values take space on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ItemGoods")]
    [global::System.SerializableAttribute()]
    public class ItemGoods : global::ProtoBuf.IExtensible {
      private int _goodsId = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int goodsId {
        get { return _goodsId; }
        set { _goodsId = value; }
      }

      private int _itemId = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int itemId {
        get { return _itemId; }
        set { _itemId = value; }
      }

      private int _itemNum = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int itemNum {
        get { return _itemNum; }
        set { _itemNum = value; }
      }

      private int _costType = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"costType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int costType {
        get { return _costType; }
        set { _costType = value; }
      }

      private int _costNum = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"costNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int costNum {
        get { return _costNum; }
        set { _costNum = value; }
      }

      private int _buyTimes = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int buyTimes {
        get { return _buyTimes; }
        set { _buyTimes = value; }
      }

      private int _maxBuyTimes = default(int);
      /// <summary>
      /// buyTimes and maxBuyTimes are independent plain values, and nothing in this class keeps one
      /// at or below the other.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"maxBuyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int maxBuyTimes {
        get { return _maxBuyTimes; }
        set { _maxBuyTimes = value; }
      }

      private int _sortId = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"sortId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int sortId {
        get { return _sortId; }
        set { _sortId = value; }
      }

      private int _recommend = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"recommend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int recommend {
        get { return _recommend; }
        set { _recommend = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Describes one shop inside the listing, combining ints, a bool, two strings and the nested
    /// ItemGoods list.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ShopType")]
    [global::System.SerializableAttribute()]
    public class ShopType : global::ProtoBuf.IExtensible {
      /// <summary>
      /// _type, _resetLeftTime and _refreshCount have no initializer but start at 0, which matches
      /// their DefaultValue, so an unset value is skipped on write and reads back as 0.
      /// </summary>
      private int _type;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int type {
        get { return _type; }
        set { _type = value; }
      }

      /// <summary>
      /// Field 2 carries the goods. Under key byte 0x12, each ItemGoods follows as a
      /// length-prefixed block, in list order.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.MysteryShopInfoIndication.ItemGoods> _item = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.MysteryShopInfoIndication.ItemGoods>();
      [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.MysteryShopInfoIndication.ItemGoods> item {
        get { return _item; }
      }
  
      private int _resetLeftTime;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"resetLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int resetLeftTime {
        get { return _resetLeftTime; }
        set { _resetLeftTime = value; }
      }

      private int _refreshCount;
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"refreshCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int refreshCount {
        get { return _refreshCount; }
        set { _refreshCount = value; }
      }

      private bool _isRefresh = default(bool);
      /// <summary>
      /// The bool is written as a varint 0 or 1, so true produces 0x28 0x01. False equals the
      /// default and is skipped.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"isRefresh", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
      public bool isRefresh {
        get { return _isRefresh; }
        set { _isRefresh = value; }
      }

      /// <summary>
      /// The string starts empty and its DefaultValue is also the empty string, so an unset
      /// shopName is omitted. A set value is written as key 0x32, then a length, then the UTF-8
      /// bytes.
      /// </summary>
      private string _shopName = "";
      [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"shopName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string shopName {
        get { return _shopName; }
        set { _shopName = value; }
      }

      private int _tabType;
      [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"tabType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int tabType {
        get { return _tabType; }
        set { _tabType = value; }
      }

      /// <summary>
      /// Field 8 is a string like shopName, so it follows the same empty-default rule. The
      /// underscore in currency_type is part of both the property name and the wire name.
      /// </summary>
      private string _currency_type = "";
      [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"currency_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string currency_type {
        get { return _currency_type; }
        set { _currency_type = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }

  /// <summary>
  /// Carries a single required string. It is the only string field in these classes with no
  /// initializer, so a new command holds null until operationType is assigned.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"NewPlayerOperationCommand")]
  [global::System.SerializableAttribute()]
  public class NewPlayerOperationCommand : global::ProtoBuf.IExtensible {
    private string _operationType;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"operationType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string operationType {
      get { return _operationType; }
      set { _operationType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Two optional strings make up the request. Both default to empty and are omitted while empty,
  /// so a request with neither set serializes to zero bytes.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"OffEquipRequest")]
  [global::System.SerializableAttribute()]
  public class OffEquipRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The property and its wire name are both spelled erquipId. A schema-based peer must match
    /// that name, though field number 1 is what actually goes on the wire.
    /// </summary>
    private string _erquipId = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"erquipId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string erquipId {
      get { return _erquipId; }
      set { _erquipId = value; }
    }

    private string _heroId = "";
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string heroId {
      get { return _heroId; }
      set { _heroId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Status message that pairs leftTime with a list of BagUpdateIndication.Item entries, the same
  /// element type used by MysteryShopBuyItemResponse.Items.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"OnlineAwardStutasIndication")]
  [global::System.SerializableAttribute()]
  public class OnlineAwardStutasIndication : global::ProtoBuf.IExtensible {
    /// <summary>
    /// A leftTime of 120 is written as key 0x08 followed by 0x78. A value of 0 is omitted and reads
    /// back as 0.
    /// </summary>
    private int _leftTime;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int leftTime {
      get { return _leftTime; }
      set { _leftTime = value; }
    }

    /// <summary>
    /// The list reference cannot be swapped, so its contents are replaced with Clear followed by
    /// Add. Deserialization appends to whatever entries are already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _items = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> items {
      get { return _items; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}

#endregion Designer generated code
