/*
 * Response holding a long, a flag and a repeated list of WishData entries, each grouping ten
 * optional values. protobuf-net fills the list by appending each field-3 entry in wire order.
 * Scalar members equal to their declared default are not written, so a receiver sees the default
 * for any absent field. Fields this contract does not declare are kept in the extension object at
 * the matching level, either outer or per entry, and survive a round trip.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyWishListResponse")]
  public class FamilyWishListResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Encoded as a varint under TwosComplement; for example 1,000,000 takes three bytes plus a
    /// one-byte tag, and 0 is not written at all.
    /// </summary>
    private long _time = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long time {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// Only true is written; false matches the DefaultValue and is omitted, so a reader cannot tell
    /// it apart from an absent field.
    /// </summary>
    private bool _isWish = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isWish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isWish {
      get { return _isWish; }
      set { _isWish = value; }
    }
    /// <summary>
    /// Read-only and created with the object, so it is never replaced, only appended to;
    /// deserializing into an instance that already holds entries adds the new ones after them. An
    /// empty list writes nothing and reads back empty rather than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WishData> _wishData = new global::System.Collections.Generic.List<WishData>();
    [global::ProtoBuf.ProtoMember(3, Name=@"wishData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WishData> wishData {
      get { return _wishData; }
    }
    /// <summary>
    /// Holds fields whose numbers this contract does not declare, so they are re-emitted when the
    /// message is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Each list element is encoded as a length-delimited sub-message under field 3; its own field
    /// numbers 1 to 10 all fit a one-byte tag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WishData")]
    public class WishData : global::ProtoBuf.IExtensible {
      /// <summary>
      /// Nothing here enforces uniqueness, so duplicate roleUid values in the list are kept as
      /// separate entries.
      /// </summary>
      private int _roleUid = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int roleUid {
        get { return _roleUid; }
        set { _roleUid = value; }
      }
      /// <summary>
      /// hasCount and needCount are independent integers; no code here keeps one at or below the
      /// other, so any comparison belongs to the caller.
      /// </summary>
      private int _hasCount = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hasCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int hasCount {
        get { return _hasCount; }
        set { _hasCount = value; }
      }
      private bool _isGive = default(bool);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isGive", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isGive {
        get { return _isGive; }
        set { _isGive = value; }
      }
      private int _itemId = default(int);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int itemId {
        get { return _itemId; }
        set { _itemId = value; }
      }
      /// <summary>
      /// Defaults to the empty string rather than null, so an unset name reads as "" and is not
      /// sent; a non-empty value is written as length-prefixed UTF-8.
      /// </summary>
      private string _roleName = "";
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string roleName {
        get { return _roleName; }
        set { _roleName = value; }
      }
      private int _needCount = default(int);
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"needCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int needCount {
        get { return _needCount; }
        set { _needCount = value; }
      }
      private int _head = default(int);
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"head", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int head {
        get { return _head; }
        set { _head = value; }
      }
      private int _headFrame = default(int);
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"headFrame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int headFrame {
        get { return _headFrame; }
        set { _headFrame = value; }
      }
      /// <summary>
      /// Plain integer defaulting to 0, so a position of 0 is indistinguishable on the wire from an
      /// unset one.
      /// </summary>
      private int _position = default(int);
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int position {
        get { return _position; }
        set { _position = value; }
      }
      private int _roleLevel = default(int);
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"roleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int roleLevel {
        get { return _roleLevel; }
        set { _roleLevel = value; }
      }
      /// <summary>
      /// Separate from the outer message's extension object, so unknown fields inside an entry stay
      /// with that entry.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
