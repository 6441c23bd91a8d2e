/*
 * Response carrying two repeated lists, of Friend and of PlatFormFriend entries, plus four
 * scalars: stamina, a type code, a finish flag and a start index. Both lists are read-only and
 * filled by appending sub-messages in wire order, so a reader sees entries in the order the sender
 * wrote them. Scalars equal to their defaults are omitted on write and read back as those
 * defaults. Each Friend carries its own extension object, so unknown per-entry fields survive a
 * round trip.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendGetInfoResponse")]
  public class FriendGetInfoResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Each element is a length-delimited Friend sub-message under field 1; an empty list writes
    /// nothing and reads back empty rather than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Friend> _friendList = new global::System.Collections.Generic.List<Friend>();
    [global::ProtoBuf.ProtoMember(1, Name=@"friendList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Friend> friendList {
      get { return _friendList; }
    }
    /// <summary>
    /// PlatFormFriend declares no members, so each element's content lives only in its extension
    /// object, yet the list count still reflects how many field-2 entries arrived, including
    /// zero-length ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PlatFormFriend> _platFormFriendList = new global::System.Collections.Generic.List<PlatFormFriend>();
    [global::ProtoBuf.ProtoMember(2, Name=@"platFormFriendList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PlatFormFriend> platFormFriendList {
      get { return _platFormFriendList; }
    }
    /// <summary>
    /// Omitted when 0; a negative value would take ten bytes under TwosComplement.
    /// </summary>
    private int _stamina = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stamina {
      get { return _stamina; }
      set { _stamina = value; }
    }
    private int _type = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Written only when true; false and absent both read as false.
    /// </summary>
    private bool _isFinish = default(bool);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isFinish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isFinish {
      get { return _isFinish; }
      set { _isFinish = value; }
    }
    /// <summary>
    /// Defaults to 0, so a start index of 0 is never sent and a receiver also gets 0 from an absent
    /// field.
    /// </summary>
    private int _startIndex = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"startIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int startIndex {
      get { return _startIndex; }
      set { _startIndex = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Seventeen optional fields. Numbers 1 to 15 use a one-byte tag, while 16 and 17 need two,
    /// because their keys exceed the single-byte varint limit of 127.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Friend")]
    public class Friend : global::ProtoBuf.IExtensible {
      private int _head = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"head", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int head {
        get { return _head; }
        set { _head = value; }
      }
      private int _frame = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"frame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int frame {
        get { return _frame; }
        set { _frame = value; }
      }
      private int _lv = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int lv {
        get { return _lv; }
        set { _lv = value; }
      }
      /// <summary>
      /// Defaults to the empty string, so an empty name is not written and an absent one reads as
      /// "".
      /// </summary>
      private string _name = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string name {
        get { return _name; }
        set { _name = value; }
      }
      /// <summary>
      /// An int, not a long, so values past 2,147,483,647 cannot be held, and a negative value's
      /// varint takes ten bytes.
      /// </summary>
      private int _onLineTime = default(int);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"onLineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int onLineTime {
        get { return _onLineTime; }
        set { _onLineTime = value; }
      }
      private int _serverId = default(int);
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int serverId {
        get { return _serverId; }
        set { _serverId = value; }
      }
      /// <summary>
      /// Nothing here ties id to serverId or makes it unique across the list; duplicate ids are
      /// kept as separate entries.
      /// </summary>
      private int _id = default(int);
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id {
        get { return _id; }
        set { _id = value; }
      }
      /// <summary>
      /// Typed int rather than bool, so any integer passes through; 0 is omitted, and 1 costs one
      /// byte after the tag.
      /// </summary>
      private int _isGiveGift = default(int);
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isGiveGift", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int isGiveGift {
        get { return _isGiveGift; }
        set { _isGiveGift = value; }
      }
      /// <summary>
      /// Like isGiveGift, haveFriendPoint and haveReward are ints, so values other than 0 and 1
      /// survive a round trip unchanged.
      /// </summary>
      private int _haveFriendPoint = default(int);
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"haveFriendPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int haveFriendPoint {
        get { return _haveFriendPoint; }
        set { _haveFriendPoint = value; }
      }
      private int _haveReward = default(int);
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"haveReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int haveReward {
        get { return _haveReward; }
        set { _haveReward = value; }
      }
      private int _soulVal = default(int);
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"soulVal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int soulVal {
        get { return _soulVal; }
        set { _soulVal = value; }
      }
      /// <summary>
      /// String defaulting to "", so an empty openId is not written and an absent one reads as
      /// empty, never null.
      /// </summary>
      private string _openId = "";
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"openId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string openId {
        get { return _openId; }
        set { _openId = value; }
      }
      private int _arenaIcon = default(int);
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"arenaIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int arenaIcon {
        get { return _arenaIcon; }
        set { _arenaIcon = value; }
      }
      /// <summary>
      /// A rank of 0 is the default and is not sent, so a receiver cannot tell it from an unset
      /// rank.
      /// </summary>
      private int _arenaRank = default(int);
      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"arenaRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int arenaRank {
        get { return _arenaRank; }
        set { _arenaRank = value; }
      }
      /// <summary>
      /// The three helpHero fields are independent: helpHeroName can be set while the numeric ones
      /// stay 0, and each is written only when it differs from its default.
      /// </summary>
      private int _helpHeroLev = default(int);
      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"helpHeroLev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int helpHeroLev {
        get { return _helpHeroLev; }
        set { _helpHeroLev = value; }
      }
      /// <summary>
      /// Field 16 as a varint has key (16 &lt;&lt; 3) | 0 = 128, which needs two tag bytes instead
      /// of one.
      /// </summary>
      private int _helpHeroQuality = default(int);
      [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"helpHeroQuality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int helpHeroQuality {
        get { return _helpHeroQuality; }
        set { _helpHeroQuality = value; }
      }
      /// <summary>
      /// Field 17 is length-delimited, so its key is (17 &lt;&lt; 3) | 2 = 138 and takes two bytes
      /// before the length prefix.
      /// </summary>
      private string _helpHeroName = "";
      [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"helpHeroName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string helpHeroName {
        get { return _helpHeroName; }
        set { _helpHeroName = value; }
      }
      /// <summary>
      /// One extension object per Friend, so unknown fields stay attached to the entry they came
      /// in.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Declares no members; any fields sent inside a platFormFriendList element are stored in this
    /// object's extension and re-emitted unchanged.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlatFormFriend")]
    public class PlatFormFriend : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
